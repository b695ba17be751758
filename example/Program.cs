/*
 * Creates an event, saves it through the service, loads it back by the key it got, and prints its
 * fields. The exit code is 1 when saving or loading fails, after printing LastError, and 0
 * otherwise.
 */
using System;

class Program
{
    static int Main()
    {
        //crea un nuovo evento
        var nuovo = new RenbeDor.Model.CMDANC
        {
            Titolo = "Corso di aggiornamento in cardiologia",
            Sede = "Ordine dei Medici",
            DataInizio = new DateTime(2027, 3, 15, 9, 0, 0),
            DataFine = new DateTime(2027, 3, 15, 18, 0, 0),
            DurataInOre = 8,
            Crediti = 7.5m
        };
        nuovo.SetAsNew();
        // Save returns false, with the reason in LastError, when the service refuses or the call
        // throws.
        if (!nuovo.Save())
        {
            Console.WriteLine("Salvataggio non riuscito: " + nuovo.LastError);
            return 1;
        }

        //carica l'anagrafica dell'evento appena creato
        var evento = new RenbeDor.Model.CMDANC();
        // Loading by nuovo.Id depends on Save having left on nuovo the key the service returned
        // for the new record.
        if (!evento.Load(nuovo.Id))
        {
            Console.WriteLine("Caricamento non riuscito: " + evento.LastError);
            return 1;
        }
        Console.WriteLine("Evento {0}: {1}", evento.Id, evento.Titolo);
        Console.WriteLine("Sede: {0}", evento.Sede);
        Console.WriteLine("Dal {0:g} al {1:g}, {2} ore, {3} crediti", evento.DataInizio, evento.DataFine, evento.DurataInOre, evento.Crediti);
        Console.WriteLine("Stato {0}, ECM: {1}", evento.TipoStato, evento.IsEcm);
        return 0;
    }
}
