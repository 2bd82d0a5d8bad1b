// The player stand-in: written in the engine stand-in issue.
static class Program { static void Main(string[] args) { } }
