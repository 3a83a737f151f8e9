/*
 * The four Instancja reads alternate between objects, so log1.txt gets the start and stop messages
 * and log2.txt gets the one from Cośtam.
 */
namespace Wzorce;

class Program
{
    static void Main(string[] args)
    {
        Log.Instancja.Dodaj("Uruchomienie aplikacji");
        new DalekaKlasaGłębokoWBibliotekach().Cośtam();
        Log.Instancja.Dodaj("Zatrzymanie aplikacji");
        Log.Instancja.Zapisz();
    }
}

class DalekaKlasaGłębokoWBibliotekach
{
    public void Cośtam()
    {
        Log.Instancja.Dodaj("Metoda Cośtam w dalekiej klasie");
    }
}
