// Stand-ins for the game server connection, analytics, audio and the video plug-in.
using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>Stand-in for the connection to the game server: keeps and prints each packet.</summary>
    public class NetworkSystem
    {
        public static readonly NetworkSystem Instance = new NetworkSystem();

        public readonly List<object> Sent = new List<object>();

        public void SendMessage(object packet)
        {
            Sent.Add(packet);
            Console.WriteLine("[server] sent {0}", packet);
        }
    }
}

/// <summary>Stand-in for the analytics service: reports nothing.</summary>
public class DotUtil
{
    public static readonly DotUtil Inst = new DotUtil();

    public void Dot(int id)
    {
    }
}

/// <summary>Stand-in for the audio player: plays nothing.</summary>
public class SoundManager
{
    public void PlaySoundEffect(int id)
    {
    }
}

namespace StreamFramework
{
    /// <summary>Stand-in for the video plug-in's player.</summary>
    public class VideoPlayerControl
    {
    }
}
