/*
 * Starts the built service and client programs under mono and exercises them over WCF basic HTTP.
 * RunningProgram wraps each program: it blocks until the first output line and stops the program
 * on dispose. Host also checks that line, and Topla makes one call through a fresh client.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.ServiceModel;
using Xunit;

// The built programs listen on fixed ports: their tests stay in this one class, so xunit never
// runs them in parallel with each other.
public class ProcessTests
{
    const string Router = "http://localhost:50000/Matematik/Cebir.svc";

    sealed class RunningProgram : IDisposable
    {
        readonly Process process;
        public readonly string FirstLine;

        public RunningProgram(string name)
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name + ".exe");
            process = Process.Start(new ProcessStartInfo("mono", exe)
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            });
            // Blocks until the program writes a line, so a nested host is up before the next
            // program starts.
            FirstLine = process.StandardOutput.ReadLine();
        }

        public void Dispose()
        {
            // Asks the program to stop with an empty input line and waits at most 30 seconds;
            // nested using blocks dispose in reverse, so clients stop before the hosts they use.
            process.StandardInput.WriteLine();
            process.WaitForExit(30000);
            process.Dispose();
        }
    }

    static RunningProgram Host(string name)
    {
        RunningProgram host = new RunningProgram(name);
        Assert.Contains("dinlemede", host.FirstLine);
        return host;
    }

    static int Topla(string address, int x, int y)
    {
        CebirClient client = new CebirClient(new BasicHttpBinding(), new EndpointAddress(address));
        try { return client.Topla(x, y); }
        finally { client.Abort(); }
    }

    [Fact]
    public void BackEndsAnswerOnTheirOwnPorts()
    {
        using (Host("BackEndService1"))
        using (Host("BackEndService2"))
        {
            Assert.Equal(9, Topla("http://localhost:50001/Matematik/Cebir.svc", 4, 5));
            Assert.Equal(-4, Topla("http://localhost:50002/Matematik/Cebir.svc", -7, 3));
        }
    }

    [Fact]
    public void ClientGetsTheSumThroughTheRouter()
    {
        using (Host("BackEndService1"))
        using (Host("BackEndService2"))
        using (Host("RouterService"))
        using (RunningProgram client = new RunningProgram("HttpClient1"))
            Assert.Equal("9", client.FirstLine);
    }

    [Fact]
    public void RouterAlternatesAndSurvivesADownBackEnd()
    {
        // BackEndService1 is not started, so the expected order is success, fault, success; the
        // last call shows the router still answers after the failure.
        using (Host("BackEndService2"))
        using (Host("RouterService"))
        {
            Assert.Equal(9, Topla(Router, 4, 5));
            // The back end's own failure reaches the client as the service's fault, not a null reply.
            FaultException fault = Assert.Throws<FaultException>(() => Topla(Router, 4, 5));
            Assert.Equal("InternalServiceFault", fault.Code.Name);
            Assert.Equal(9, Topla(Router, 4, 5));
        }
    }
}
