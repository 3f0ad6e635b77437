/*
 * Carries one progress report: its state, a percentage from 0 to 100 and a status line, which is
 * null when the line shown should stay.
 */
using System;

namespace ZenveNo.Installation.Events
{
    public enum ProgressState
    {
        InProgress,
        OK,
        Error
    }

    public class ProgressEventArgs : EventArgs
    {
        public ProgressState state;
        public int value;
        public string status;

        public ProgressEventArgs(ProgressState state, int value, string status)
        {
            this.state = state;
            this.value = value;
            this.status = status;
        }
    }
}
