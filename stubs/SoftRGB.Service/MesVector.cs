// Stands in for the missing SoftRGB.Service library: only the members the client calls.
using System;

namespace SoftRGB.Service
{
    public class MesEventArgs : EventArgs
    {
    }

    public class MesVector
    {
        public event EventHandler<MesEventArgs> NewMessage;
    }
}
