using System;
using System.Drawing;

namespace IS.GTNExpert.UI.Common.ViewModels
{
    /// <summary>
    /// Команда панели of a given kind: an action, or a legend entry showing a colour and its text.
    /// </summary>
    public class MyParentCommand : MyCommand
    {
        public MyParentCommand(MyParentCommandType type, Action execute)
            : this(type, execute, true)
        {
        }

        public MyParentCommand(MyParentCommandType type, Action execute, Boolean isEnabled)
            : base(execute, isEnabled)
        {
            CommandType = type;
        }

        public MyParentCommand(MyParentCommandType type, Action execute, Color color, String caption)
            : base(execute, execute != null)
        {
            CommandType = type;
            Color = color;
            Caption = caption;
        }

        public MyParentCommand(MyParentCommandType type, Action execute, Color color)
            : this(type, execute, color, null)
        {
        }

        public MyParentCommandType CommandType { get; private set; }

        /// <summary>
        /// The colour a legend entry shows.
        /// </summary>
        public Color Color { get; private set; }
    }
}
