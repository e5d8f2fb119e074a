/*
 * Lets the server host change game speed with keys while a match is playing, through a named
 * time-scale modifier. Update reads PageUp, PageDown and Home each frame and changes the shared
 * fields time and isrunning, which carry the current scale and toggle state from one frame to the
 * next.
 */
using System;
using UnityEngine;
using BepInEx;
using BepInEx.Configuration;
using ExitGames.Client.Photon;
using TrailbreakersUtils;
using Lightbulb.Framework;
using Lightbulb.Framework.ModsUI;
using TrailbreakersUtils.UI;
using TrailbreakersUtils.Modcore;
using System.Runtime.CompilerServices;

namespace Trailbreaker
{
    [BepInPlugin("Trailbreaker.Time", "Time", "1.0.0")]
    public partial class Time : BaseUnityPlugin
    {
        /// <summary>
        /// Scale passed to the modifier; 1 means normal speed.
        /// </summary>
        public float time;
        /// <summary>
        /// Tells PageUp whether to add the slowdown or remove it; PageDown and Home also set it
        /// true.
        /// </summary>
        bool isrunning;
        public Time()
        {
            time = 1f;
        }
        public void Start()
        {
            TbUtils.VersionCheck(new Version("0.0.3"));
            
        }

        public void Update()
        {
            // All keys are ignored unless this instance is the server and the game is in play.
            if(TbUtils.IsServer && TbUtils.GameStatePlaying)
            {
                if (Input.GetKeyDown(KeyCode.PageUp))
                {
                    if (!isrunning)
                    {
                        time = 0.1f;
                        TimeUtils.AddTimeScaleMod("EpicTimeFreeze", time, TimeScaleMod.DurationType2.Seconds);

                        isrunning = true;

                    }
                    else
                    {
                        TimeUtils.RemoveTimeScaleMod("EpicTimeFreeze");
                        time = 1f;

                        isrunning = false;

                    }

                }
                if (Input.GetKeyDown(KeyCode.PageDown))
                {
                    TimeUtils.RemoveTimeScaleMod("EpicTimeFreeze");
                    // Lowers the scale by 0.1 per press, so starting from 1 one press gives about
                    // 0.9; at 0.1 or below, including 0 after Home, the value stays put.
                    if(time>0.1f) 
                    
                    { time = time - 0.1f; }
                    TimeUtils.AddTimeScaleMod("EpicTimeFreeze", time, TimeScaleMod.DurationType2.Seconds);
                    isrunning=true;

                }
                if (Input.GetKeyDown(KeyCode.Home))
                {
                    TimeUtils.RemoveTimeScaleMod("EpicTimeFreeze");
                    // A scale of 0 freezes time; a later PageUp removes the modifier and restores
                    // 1.
                    time = 0.0f;
                    TimeUtils.AddTimeScaleMod("EpicTimeFreeze", time, TimeScaleMod.DurationType2.Seconds);
                    isrunning=true;

                }



            }




        }


    }
}
