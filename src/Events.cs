/*
 * Event-argument types that pass handlers either a text message with an integer kind and a
 * completion flag, or a single integer progress value.
 */
using System;

namespace BRASAVIK
{
    public class InfoEventArgs : EventArgs
    {
        public readonly string Info;
        public readonly int InfoType;
        public readonly bool Completed;
        public InfoEventArgs(string info, int infoType, bool completed)
        {
            Info = info;
            InfoType = infoType;
            Completed = completed;
        }
    }

    public class ProgressEventArgs : EventArgs
    {
        public readonly int Progress;
        public ProgressEventArgs(int progress)
        {
            Progress = progress;
        }
    }
}
