/*
 * Builds checkbox-list rows from a type's public properties that carry a given attribute, one row
 * per property holding its name, PropertyInfo and checked state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace BibliotekiKlasPomocniczych
{
    public class checkedBoxListItem
    {
        public string displayMember { get; set; }
        public PropertyInfo powiazanie { get; set; }
        public bool value { get; set; }
    }

    public static class HelperDocheckedBoxListItem<T>
    {
        /// <summary>
        /// Reads each marked property from instancja, so each must hold a bool; a non-bool or null
        /// value makes the cast throw.
        /// </summary>
        public static List<checkedBoxListItem> zwrocDomyslnaListeWOparciuOAtrybutKlasy(T instancja, Type atrybut)
        {
            // With inherit false, only attributes placed on the property itself count, not ones on
            // an overridden base property.
            return typeof(T).GetProperties()
                        .Where(x => x.IsDefined(atrybut, false))
                        .Select(prop =>
                            new checkedBoxListItem
                            {
                                displayMember = prop.Name,
                                powiazanie = prop,
                                value = (bool)prop.GetValue(instancja, null)
                            })
                        .ToList();
        }

        /// <summary>
        /// Needs no instance: uses the given Type rather than T and marks every row checked.
        /// </summary>
        public static List<checkedBoxListItem> zwrocListeParametrowDoAktualizacjiFAKE(Type typ, Type atrybut)
        {
            return typ.GetProperties()
                        .Where(x => x.IsDefined(atrybut, false))
                        .Select(prop =>
                            new checkedBoxListItem
                            {
                                displayMember = prop.Name,
                                powiazanie = prop,
                                value = true
                            })
                        .ToList();
        }
    }
}
