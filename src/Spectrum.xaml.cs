/*
 * Drives a 24-bar level display from byte samples. Each call to Set maps list entries 0 to 23, in
 * order, onto the bars named Bar01 to Bar24. A bar jumps straight up to a higher or equal sample
 * but falls by at most decBy per call, so peaks decay over several updates.
 */
using System.Collections.Generic;
using System.Windows.Controls;

namespace LedController2._0
{
    public partial class Spectrum : UserControl
    {
        /// <summary>
        /// Fixed step that a bar loses on each call whose sample is lower than its current value.
        /// </summary>
        private byte decBy = 10;

        public Spectrum()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Updates every bar from one frame of samples. The result depends on the bars' previous
        /// values, so how fast a bar falls is set by how often this is called.
        /// </summary>
        public void Set(List<byte> data)
        {
            // Frames with fewer than 24 entries leave all bars unchanged, and entries past index
            // 23 are ignored.
            if (data.Count < 24) return;

            // Example: a bar at 200 receiving 150 drops to 190, then 180 on the next frame. A bar
            // at 155 receiving 150 drops to 145, then snaps back up to 150 on the following frame.
            if (data[0]  < Bar01.Value) Bar01.Value -= decBy; else if (data[0]  >= Bar01.Value) Bar01.Value = data[0];
            if (data[1]  < Bar02.Value) Bar02.Value -= decBy; else if (data[1]  >= Bar02.Value) Bar02.Value = data[1];
            if (data[2]  < Bar03.Value) Bar03.Value -= decBy; else if (data[2]  >= Bar03.Value) Bar03.Value = data[2];
            if (data[3]  < Bar04.Value) Bar04.Value -= decBy; else if (data[3]  >= Bar04.Value) Bar04.Value = data[3];
            if (data[4]  < Bar05.Value) Bar05.Value -= decBy; else if (data[4]  >= Bar05.Value) Bar05.Value = data[4];
            if (data[5]  < Bar06.Value) Bar06.Value -= decBy; else if (data[5]  >= Bar06.Value) Bar06.Value = data[5];
            if (data[6]  < Bar07.Value) Bar07.Value -= decBy; else if (data[6]  >= Bar07.Value) Bar07.Value = data[6];
            if (data[7]  < Bar08.Value) Bar08.Value -= decBy; else if (data[7]  >= Bar08.Value) Bar08.Value = data[7];
            if (data[8]  < Bar09.Value) Bar09.Value -= decBy; else if (data[8]  >= Bar09.Value) Bar09.Value = data[8];
            if (data[9]  < Bar10.Value) Bar10.Value -= decBy; else if (data[9]  >= Bar10.Value) Bar10.Value = data[9];
            if (data[10] < Bar11.Value) Bar11.Value -= decBy; else if (data[10] >= Bar11.Value) Bar11.Value = data[10];
            if (data[11] < Bar12.Value) Bar12.Value -= decBy; else if (data[11] >= Bar12.Value) Bar12.Value = data[11];
            if (data[12] < Bar13.Value) Bar13.Value -= decBy; else if (data[12] >= Bar13.Value) Bar13.Value = data[12];
            if (data[13] < Bar14.Value) Bar14.Value -= decBy; else if (data[13] >= Bar14.Value) Bar14.Value = data[13];
            if (data[14] < Bar15.Value) Bar15.Value -= decBy; else if (data[14] >= Bar15.Value) Bar15.Value = data[14];
            if (data[15] < Bar16.Value) Bar16.Value -= decBy; else if (data[15] >= Bar16.Value) Bar16.Value = data[15];
            if (data[16] < Bar17.Value) Bar17.Value -= decBy; else if (data[16] >= Bar17.Value) Bar17.Value = data[16];
            if (data[17] < Bar18.Value) Bar18.Value -= decBy; else if (data[17] >= Bar18.Value) Bar18.Value = data[17];
            if (data[18] < Bar19.Value) Bar19.Value -= decBy; else if (data[18] >= Bar19.Value) Bar19.Value = data[18];
            if (data[19] < Bar20.Value) Bar20.Value -= decBy; else if (data[19] >= Bar20.Value) Bar20.Value = data[19];
            if (data[20] < Bar21.Value) Bar21.Value -= decBy; else if (data[20] >= Bar21.Value) Bar21.Value = data[20];
            if (data[21] < Bar22.Value) Bar22.Value -= decBy; else if (data[21] >= Bar22.Value) Bar22.Value = data[21];
            if (data[22] < Bar23.Value) Bar23.Value -= decBy; else if (data[22] >= Bar23.Value) Bar23.Value = data[22];

            // Entry 23 feeds Bar24 by the same fall-or-jump rule as the other bars.
            if (data[23] < Bar24.Value) Bar24.Value -= decBy; else if (data[23] >= Bar24.Value) Bar24.Value = data[23];
        }
    }
}
