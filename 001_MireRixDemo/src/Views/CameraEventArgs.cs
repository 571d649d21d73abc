/*
 * Event data that carries picture bytes, keeping the caller's array reference without copying it.
 */
using System;

namespace MireRix.Demo.Views
{
    public class CameraEventArgs : EventArgs
    {
        public byte[] Picture { get; set; }

        public CameraEventArgs(byte[] picture)
        {
            Picture = picture;
        }
    }
}
