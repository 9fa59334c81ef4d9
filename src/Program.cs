namespace G_MEN {
#if LINUX
    /// <summary>
    /// The main class.
    /// </summary>
    public static class Program {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        static void Main() {
            using (Garbage game = new Garbage()) {
                game.Run();
            }
        }
    }
#endif
}
