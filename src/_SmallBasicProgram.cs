/// <summary>
/// Draws a 10 by 10 grid of blue 50-pixel squares on a black 605 by 600 graphics window. The outer
/// loop runs a over columns and the inner loop runs b over rows, both from 1 to 10. Each pass adds
/// a rectangle, stores its shape name in squares under [a][b], then moves it to (a*sides, b*sides).
/// Because counting starts at 1, the grid starts 50 pixels in from the left and top and ends at
/// 550.
/// </summary>
internal sealed class _SmallBasicProgram {
    private static Microsoft.SmallBasic.Library.Primitive rows;
    private static Microsoft.SmallBasic.Library.Primitive columns;
    private static Microsoft.SmallBasic.Library.Primitive sides;
    private static Microsoft.SmallBasic.Library.Primitive a;
    private static Microsoft.SmallBasic.Library.Primitive b;
    private static Microsoft.SmallBasic.Library.Primitive squares;
    internal static void _Main() {
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
        Microsoft.SmallBasic.Library.GraphicsWindow.BackgroundColor = (Microsoft.SmallBasic.Library.Primitive)"Black";
        Microsoft.SmallBasic.Library.GraphicsWindow.Height = (Microsoft.SmallBasic.Library.Primitive)600d;
        Microsoft.SmallBasic.Library.GraphicsWindow.Width = (Microsoft.SmallBasic.Library.Primitive)605d;
        rows = (Microsoft.SmallBasic.Library.Primitive)10d;
        columns = (Microsoft.SmallBasic.Library.Primitive)10d;
        sides = (Microsoft.SmallBasic.Library.Primitive)50d;
        a = (Microsoft.SmallBasic.Library.Primitive)1d;
        while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(a <= columns)) {
            b = (Microsoft.SmallBasic.Library.Primitive)1d;
            while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(b <= rows)) {
                Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Microsoft.SmallBasic.Library.Primitive)"Blue";
                // The inner SetArrayValue puts the new shape name at index b of row squares[a].
                // The outer SetArrayValue writes that updated row back into squares at index a.
                // The result replaces squares, so both levels keep the new entry.
                squares = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Shapes.AddRectangle(sides, sides), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(squares, a), b), squares, a);
                // Reads back the shape just stored and places its top-left corner. For a=3 and
                // b=2, it lands at (150, 100).
                Microsoft.SmallBasic.Library.Shapes.Move(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(squares, a), b), a * sides, b * sides);
                b += (Microsoft.SmallBasic.Library.Primitive)1d;
            }
            a += (Microsoft.SmallBasic.Library.Primitive)1d;
        }
        Microsoft.SmallBasic.Library.TextWindow.PauseIfVisible();
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
    }
    public _SmallBasicProgram() {
    }
}
