/*
 * Tests the two HelperDocheckedBoxListItem list builders on a small settings hierarchy. The
 * derived class adds a third marked property, which shows whether a builder reflects over the
 * generic argument or over the type or instance passed in.
 */
using System;
using System.Linq;
using BibliotekiKlasPomocniczych;
using Xunit;

public class Oznaczone : Attribute { }

public class Ustawienia
{
    [Oznaczone] public bool Pierwsze { get; set; }
    [Oznaczone] public bool Drugie { get; set; }
    /// <summary>
    /// Unmarked, so it must be absent from both lists.
    /// </summary>
    public bool Nieoznaczone { get; set; }
}

public class UstawieniaRozszerzone : Ustawienia
{
    [Oznaczone] public bool Trzecie { get; set; }
}

public class HelperDocheckedBoxListItemTesty
{
    [Fact]
    public void DomyslnaListaCzytaWartosciZInstancjiDlaWlasciwosciT()
    {
        var instancja = new UstawieniaRozszerzone { Pierwsze = true };
        var lista = HelperDocheckedBoxListItem<Ustawienia>.zwrocDomyslnaListeWOparciuOAtrybutKlasy(instancja, typeof(Oznaczone));
        // Trzecie is expected to be absent, so only properties of Ustawienia count, though values
        // come from the derived instance.
        Assert.Equal(new[] { "Pierwsze: True", "Drugie: False" }, lista.Select(x => $"{x.displayMember}: {x.value}"));
        Assert.All(lista, x => Assert.Equal(typeof(Ustawienia).GetProperty(x.displayMember), x.powiazanie));
    }

    [Fact]
    public void ListaDoAktualizacjiCzytaTypIZaznaczaWszystko()
    {
        var lista = HelperDocheckedBoxListItem<Ustawienia>.zwrocListeParametrowDoAktualizacjiFAKE(typeof(UstawieniaRozszerzone), typeof(Oznaczone));
        // Sorted before comparing, so the test does not depend on the order in which reflection
        // returns properties.
        Assert.Equal(new[] { "Drugie", "Pierwsze", "Trzecie" }, lista.Select(x => x.displayMember).OrderBy(x => x));
        Assert.All(lista, x => Assert.True(x.value));
    }
}
