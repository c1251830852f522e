/*
 * Bundles one monitored value's id, name, min/max range with step, unit and HWMType into a value
 * type.
 */
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace ralreLia
{
    public struct HWMonInfo
    {
        public int id;
        public string Name;
        public double min;
        public double max;
        public double step;
        public string unit;
        public HWMType type;

        /// <summary>
        /// Copies each argument, unchanged, into the field of the same name.
        /// </summary>
        public HWMonInfo(int id, string Name, double min, double max, double step, string unit, HWMType type)
        {
            this.id = id;
            this.Name = Name;
            this.min = min;
            this.max = max;
            this.step = step;
            this.unit = unit;
            this.type = type;
        }
    }
}
