/// <summary>
/// Starts the program by running _SmallBasicProgram._Main on a single-threaded apartment thread.
/// </summary>
static class Program {
    [System.STAThread]
    static void Main() {
        _SmallBasicProgram._Main();
    }
}
