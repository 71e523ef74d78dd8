// Placeholder until the start and the engine's frame loop exist.
public static class Program
{
    public static void Main(string[] args)
    {
    }
}
