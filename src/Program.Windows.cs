namespace G_MEN
{
#if WINDOWS || XBOX
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        static void Main(string[] args)
        {
            using (Garbage game = new Garbage())
            {
                game.Run();
            }
        }
    }
#endif
}
