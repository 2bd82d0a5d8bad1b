// The game server stand-in: written in the online issue.
static class Program { static void Main(string[] args) { } }
