// Stand-in for the Windows Media Player ActiveX control (AxWMPLib), written for this program: no
// media can be played here, so it is a plain black control that keeps the URL it is given and
// reports the player stopped: setting URL sets status to "Stopped" and raises StatusChange.
// OcxState (the ActiveX control's saved state) is kept and not used.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AxWMPLib
{
    public class AxWindowsMediaPlayer : Control, ISupportInitialize
    {
        string url = "";

        public AxWindowsMediaPlayer()
        {
            BackColor = Color.Black;
        }

        public AxHost.State OcxState { get; set; }

        public string URL
        {
            get => url;
            set
            {
                url = value ?? "";
                status = "Stopped";
                StatusChange?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>The player's status text.</summary>
        public string status { get; private set; } = "";

        public event EventHandler StatusChange;

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }
}
