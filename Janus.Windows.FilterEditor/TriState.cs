using System.Data.Common;
using System.Windows.Forms;
using System.ComponentModel.Design.Serialization;
using Janus.Windows.UI.Dock;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.GridEX;
using System.Drawing.Drawing2D;
namespace Janus.Windows.FilterEditor
{
    /// <summary>
    /// Specifies a three-state value
    /// </summary>
    public enum TriState
    {
        /// <summary>
        /// Represents a default value.
        /// </summary>
        Default = 0,

        /// <summary>
        /// Represents <b>false</b>
        /// </summary>
        False = 1,

        /// <summary>
        /// Represents <b>true</b>
        /// </summary>
        True = 2
    }
}
