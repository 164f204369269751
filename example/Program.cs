/*
 * Prints the entries of two lists built by HelperDocheckedBoxListItem for properties marked with
 * Oznaczone: one list from a Ustawienia instance, one from the Ustawienia type.
 */
using System;
using System.Linq;
using BibliotekiKlasPomocniczych;

// Each line prints as "name: value", so the instance-based entries show the values that were set.
foreach (var x in HelperDocheckedBoxListItem<Ustawienia>.zwrocDomyslnaListeWOparciuOAtrybutKlasy(new Ustawienia { Pierwsze = true }, typeof(Oznaczone))
    .Concat(HelperDocheckedBoxListItem<Ustawienia>.zwrocListeParametrowDoAktualizacjiFAKE(typeof(Ustawienia), typeof(Oznaczone))))
    Console.WriteLine($"{x.displayMember}: {x.value}");

class Oznaczone : Attribute { }

class Ustawienia
{
    [Oznaczone] public bool Pierwsze { get; set; }
    [Oznaczone] public bool Drugie { get; set; }
}
