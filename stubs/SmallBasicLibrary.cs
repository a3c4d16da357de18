// Stand-in for the Microsoft.SmallBasic.Library runtime, which no registry serves:
// only the members that _Main calls, drawn with Windows Forms.
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Microsoft.SmallBasic.Library {
    // A text, or an array of values by key.
    public struct Primitive {
        private string text;
        private Dictionary<string, Primitive> array;

        internal double Number => double.Parse(text, CultureInfo.InvariantCulture);

        public static implicit operator Primitive(string text) => new Primitive { text = text };
        public static implicit operator Primitive(double number) => number.ToString(CultureInfo.InvariantCulture);
        /// <summary>
        /// In this stub, + always adds its operands as numbers and throws when either text is not
        /// numeric. In Small Basic, + joins two texts when they are not both numbers, as in "Hello
        /// " + name.
        /// </summary>
        public static Primitive operator +(Primitive x, Primitive y) => x.Number + y.Number;
        public static Primitive operator *(Primitive x, Primitive y) => x.Number * y.Number;
        public static Primitive operator <=(Primitive x, Primitive y) => x.Number <= y.Number ? "True" : "False";
        public static Primitive operator >=(Primitive x, Primitive y) => x.Number >= y.Number ? "True" : "False";

        public static bool ConvertToBoolean(Primitive value) => value.text == "True";

        public static Primitive GetArrayValue(Primitive array, Primitive index) {
            return array.array != null && array.array.TryGetValue(index.text, out var value) ? value : new Primitive();
        }

        // Arrays are values: the array passed in stays as it was.
        public static Primitive SetArrayValue(Primitive value, Primitive array, Primitive index) {
            var copy = array.array == null ? new Dictionary<string, Primitive>() : new Dictionary<string, Primitive>(array.array);
            copy[index.text] = value;
            return new Primitive { array = copy };
        }

        public override string ToString() => text;
    }

    public static class GraphicsWindow {
        internal static Form Window = new Form();

        public static Primitive BackgroundColor {
            set { Window.BackColor = Color.FromName(value.ToString()); }
        }

        public static Primitive Width {
            set { Window.ClientSize = new Size((int)value.Number, Window.ClientSize.Height); }
        }

        public static Primitive Height {
            set { Window.ClientSize = new Size(Window.ClientSize.Width, (int)value.Number); }
        }

        public static Primitive BrushColor { get; set; }
    }

    public static class Shapes {
        private static int count;

        // The window's default pen is black and outlines each shape.
        public static Primitive AddRectangle(Primitive width, Primitive height) {
            var shape = new Panel {
                Name = "Rectangle" + ++count,
                Size = new Size((int)width.Number, (int)height.Number),
                BackColor = Color.FromName(GraphicsWindow.BrushColor.ToString()),
                BorderStyle = BorderStyle.FixedSingle
            };
            GraphicsWindow.Window.Controls.Add(shape);
            return shape.Name;
        }

        public static void Move(Primitive shapeName, Primitive x, Primitive y) {
            GraphicsWindow.Window.Controls[shapeName.ToString()].Location = new Point((int)x.Number, (int)y.Number);
        }
    }

    public static class TextWindow {
        // Nothing shows the text window, so there is nothing to wait for.
        public static void PauseIfVisible() {
        }
    }
}

namespace Microsoft.SmallBasic.Library.Internal {
    public static class SmallBasicApplication {
        public static void BeginProgram() {
        }

        // Returns when the user closes the window.
        public static void EndProgram() {
            GraphicsWindow.Window.ShowDialog();
        }
    }
}
