/*
 * Runs one register, start, stop and unregister cycle, passing the first two command-line
 * arguments to StartApp.
 */
using RTXSAPILib;

static class Program
{
    static void Main(string[] args)
    {
        RTXSAPIStateObj app = new RTXSAPIStateObj();
        app.RegisterApp();
        app.StartApp(args[0], int.Parse(args[1]));
        app.StopApp();
        app.UnRegisterApp();
    }
}
