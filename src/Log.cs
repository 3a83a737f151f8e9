/*
 * Keeps timestamped messages in two lazily created Log objects: each read of Instancja switches
 * between them, starting with the first, and Zapisz writes both lists to their own files.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Wzorce;

class Log
{
    private static Log? instancja1;
    private static Log? instancja2;
    private static Log? bieżącaInstancja;
    private const string nazwaPliku1 = "log1.txt";
    private const string nazwaPliku2 = "log2.txt";

    public static Log Instancja
    {
        get
        {
            // A null or second current object yields the first, otherwise the second, so
            // successive reads go first, second, first, second.
            if (bieżącaInstancja == null || bieżącaInstancja == instancja2)
            {
                instancja1 ??= new Log();
                bieżącaInstancja = instancja1;
            }
            else
            {
                instancja2 ??= new Log();
                bieżącaInstancja = instancja2;
            }
            return bieżącaInstancja;
        }
    }

    private List<string> komunikaty = new();

    private Log()
    {
        Console.WriteLine("Rejestr zdarzeń został utworzony");
    }

    public void Dodaj(string komunikat)
    {
        komunikaty.Add(DateTime.Now + " " + komunikat);
    }

    public void Zapisz()
    {
        // Whichever object it is called on, both lists are written; an object never created leaves
        // its file untouched.
        if (instancja1 != null)
            File.WriteAllLines(nazwaPliku1, instancja1.komunikaty);
        if (instancja2 != null)
            File.WriteAllLines(nazwaPliku2, instancja2.komunikaty);
    }
}
