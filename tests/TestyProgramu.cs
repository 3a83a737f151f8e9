using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Wzorce;

public class TestyProgramu
{
    [Fact]
    public void ProgramZapisujeRejestryNaPrzemian()
    {
        // A fresh temporary folder serves as the working directory, so the relative log files land
        // there and earlier runs cannot leave lines behind.
        var folder = Directory.CreateTempSubdirectory().FullName;
        var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "Wzorce.dll"))
        {
            WorkingDirectory = folder,
            RedirectStandardOutput = true
        };
        using var proces = Process.Start(start);
        // Standard output is read to the end before WaitForExit, so a full pipe buffer cannot
        // block the child process.
        var wyjście = proces.StandardOutput.ReadToEnd();
        proces.WaitForExit();

        Assert.Equal(0, proces.ExitCode);
        // Exactly two non-empty lines must appear, both carrying the same message.
        Assert.Equal(new[] { "Rejestr zdarzeń został utworzony", "Rejestr zdarzeń został utworzony" },
            wyjście.Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
        // Collection checks both the count and the order of lines. EndsWith with a leading space
        // accepts any prefix before the message.
        Assert.Collection(File.ReadAllLines(Path.Combine(folder, "log1.txt")),
            linia => Assert.EndsWith(" Uruchomienie aplikacji", linia),
            linia => Assert.EndsWith(" Zatrzymanie aplikacji", linia));
        Assert.Collection(File.ReadAllLines(Path.Combine(folder, "log2.txt")),
            linia => Assert.EndsWith(" Metoda Cośtam w dalekiej klasie", linia));
    }
}
