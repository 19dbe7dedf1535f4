/*
 * One side of a fight: its attack, defence and hp. battle fills player.qishi with the knights and
 * their soldiers, and makes a new Unit for the enemy.
 */
public class Unit
{
    public int attack;
    public int defence;
    public int hp;
}
