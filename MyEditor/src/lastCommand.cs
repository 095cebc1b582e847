namespace MyEditor
{
    /// <summary>
    /// The last markup action, replayed by the Repeat button: c1 is the opening text, c2 the
    /// closing text, and command names a special action ("__Special1__" continues an ordered
    /// list, "__Special2__" replays Processor(c1, c2, "")).
    /// </summary>
    public class lastCommand
    {
        public readonly string c1;
        public readonly string c2;
        public readonly string command;

        public lastCommand(string c1, string c2, string command)
        {
            this.c1 = c1;
            this.c2 = c2;
            this.command = command;
        }
    }
}
