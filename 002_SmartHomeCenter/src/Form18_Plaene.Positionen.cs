/*
 * Declares the data this part of the form keeps for plans: a lookup of EtageInfo objects by string
 * key, a list of DevicePosition entries, and three plain property classes. Both collections are
 * static, so every Form18_Plaene instance shares them.
 */
using OpenCvSharp;
using OpenCvSharp.Extensions;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.Versioning;
using System.Security.Policy;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Timers;
using System.Windows.Forms;
using Color = System.Drawing.Color;
using Image = System.Drawing.Image;
using Point = System.Drawing.Point;
using Rectangle = System.Drawing.Rectangle;
using Size = System.Drawing.Size;

namespace Smart_Home_Center
{
    public partial class Form18_Plaene : Form
    {
        /// <summary>
        /// Only one dictionary exists per process, so entries outlive any one form.
        /// </summary>
        static Dictionary<string, EtageInfo> dictRaumPlaene = new Dictionary<string, EtageInfo>();
        static List<DevicePosition> listDevicePositions = new List<DevicePosition>();

        /// <summary>
        /// A RaumID, the integers X, Y, B and H, and a Name, all zero or null until set.
        /// </summary>
        public class EtagenPosition
        {
            public string RaumID { get; set; }
            public int X { get; set; }
            public int Y { get; set; }
            public int B { get; set; }
            public int H { get; set; }
            public string Name { get; set; }

            public EtagenPosition()
            {
            }
        }

        public class DevicePosition
        {
            public string DeviceID { get; set; }
            /// <summary>
            /// The alias above makes this System.Drawing.Point, not the OpenCvSharp Point.
            /// </summary>
            public Point ImagePosition { get; set; }
            public Image Icon { get; set; }
            public string LabelText { get; set; }
            public int LabelAngle { get; set; }

            public DevicePosition()
            {
            }
        }

        public class EtageInfo
        {
            /// <summary>
            /// Stores the argument as Etage without checking it, so null is kept as given.
            /// </summary>
            public EtageInfo(string etage)
            {
                Etage = etage;
            }

            public string Etage { get; set; }
        }
    }
}
