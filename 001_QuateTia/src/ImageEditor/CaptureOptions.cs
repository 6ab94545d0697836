/*
 * Holds the capture settings and their starting values. Most properties also carry DefaultValue
 * attributes that component-model tools can read. ToString hands formatting to XLoggerExtensions.
 */
using System.Windows;
using System.Windows.Media;

namespace ImageEditor
{
    /// <summary>
    /// 配置模型 - 存储所有设置
    /// </summary>
    internal sealed class CaptureOptions
    {
        /// <summary>
        /// A null value means no rectangle is set.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public Rect? Rect { get; set; }

        [System.ComponentModel.DefaultValue(true)]
        public bool ShowCursor { get; set; } = true;

        [System.ComponentModel.DefaultValue(true)]
        public bool ShowBorder { get; set; } = true;

        /// <summary>
        /// This property carries no DefaultValue attribute; it starts as gray.
        /// </summary>
        public Color HighlightColor { get; set; } = Colors.Gray;

        [System.ComponentModel.DefaultValue(false)]
        public bool ShowDebugInfo { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool ShowGrid { get; set; } = true;

        [System.ComponentModel.DefaultValue(false)]
        public bool AutoSave { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool Compact { get; set; }

        [System.ComponentModel.DefaultValue(20)]
        public int MinBlockCount { get; set; } = 20;

        [System.ComponentModel.DefaultValue(50)]
        public int MaxRegionCount { get; set; } = 50;

        [System.ComponentModel.DefaultValue(200)]
        public int FrameBufferSize { get; set; } = 200;

        [System.ComponentModel.DefaultValue(3)]
        public int ShiftRadius { get; set; } = 3;

        [System.ComponentModel.DefaultValue(true)]
        public bool EnableShift { get; set; } = true;

        [System.ComponentModel.DefaultValue(false)]
        public bool UseLuma { get; set; }

        /// <summary>
        /// These two flags carry no attribute and start false; IsLocked can only be set from inside
        /// this assembly.
        /// </summary>
        public bool IsTracking { get; set; }

        internal bool IsLocked { get; set; }

        public override string ToString()
        {
            // Delegates the string form of the whole options object to XLoggerExtensions.ToString.
            return QuateTia.XLoggerExtensions.ToString(this);
        }
    }
}
