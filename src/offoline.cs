/*
 * Grants catch-up progress after the app resumes from a pause. It reads Time.realtimeSinceStartup
 * at pause and at resume. Each full five seconds away becomes one MainSystem.Ob(10) call, up to
 * 360 calls.
 */
using UnityEngine;

public class offoline : MonoBehaviour
{
    public string time1;//离线时间
    public int time2;//游戏暂停开始之后时间转化为int
    public int gameHTtime;//游戏熄屏时长
    public int startHTtime;//游戏暂停开始时候时间
    public int houtaiTime;//游戏暂停开始
    private int 倒计时;
    private int DtimeNum = 2;
    void OnApplicationFocus(bool isFocus)
    {
        if (isFocus)
        {
            Debug.Log("返回到游戏 刷新用户数据");
        }
        else
        {
            Debug.Log("离开游戏 激活推送");
        }
    }
    //Time.realtimeSinceStartup 时间 int
    public void OnApplicationPause(bool isPause)
    {
        if (isPause)//游戏暂停 一切停止
        {
            startHTtime = ((int)Time.realtimeSinceStartup);
            Debug.Log("游戏暂停 一切停止 ");
        }
        else//游戏开始  万物生机
        {            
            // Whole seconds. Example: paused at 100 and resumed at 1107 gives 1007, and 1007 / 5 =
            // 201 calls. The cap of 360 is reached after 1800 s away.
            gameHTtime = ((int)Time.realtimeSinceStartup)-startHTtime;
          
            houtaiTime = gameHTtime/5;
            if(houtaiTime>=360){
                houtaiTime=360;
            }
            for (int i = 0; i < houtaiTime; i++)
            {
                MainSystem.Ob(10);
            }

            



            Debug.Log("游戏开始  万物生机 ");
           


        }
    }
    void Update()
    {
        
    }


}
