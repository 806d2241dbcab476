// The stand-in server on its own, for players on other processes: prints its address, then
// takes operator lines (see GameServer.Command) on standard input, and runs on after its end.
using System;
using System.Threading;

public static class StandaloneServer
{
    public static void Main()
    {
        var server = new GameServer();
        server.Start();
        Console.WriteLine("GameServer at " + server.Address);
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            if (line.Trim().Length > 0)
            {
                Console.WriteLine(server.Command(line));
            }
        }
        Thread.Sleep(Timeout.Infinite);
    }
}
