using System;
using System.Collections.Generic;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>First element of a loaded list that matches (List.Find).</summary>
    internal sealed class SingletonHolder110
    {
        internal static T Apply<T>(List<T> list, Predicate<T> match) { return list.Find(match); }

        internal static T Call<T>(List<T> list, Predicate<T> match) { return list.Find(match); }

        internal static T cefe06c18297b69e4778931c3a18900a9<T>(List<T> list, Predicate<T> match) { return list.Find(match); }
    }

    /// <summary>First element of a loaded list that matches (List.Find).</summary>
    internal sealed class SingletonHolder034
    {
        internal static T cefe06c18297b69e4778931c3a18900a9<T>(List<T> list, Predicate<T> match) { return list.Find(match); }
    }

    /// <summary>All elements of a loaded list that match (List.FindAll).</summary>
    internal sealed class StateSlot094
    {
        internal static List<T> Invoke<T>(List<T> list, Predicate<T> match) { return list.FindAll(match); }

        internal static List<T> FindAll<T>(List<T> list, Predicate<T> match) { return list.FindAll(match); }
    }

    /// <summary>The staff member at an address of the game.</summary>
    internal sealed class Slot52
    {
        internal static Staff Invoke(LoadContext context, object source) { return context.GetObject<Staff>(source); }

        internal static Staff CreateStaff(LoadContext context, object source) { return context.GetObject<Staff>(source); }
    }

    /// <summary>The person at an address of the game.</summary>
    internal sealed class StaticHolder1122
    {
        internal static Person Call(LoadContext context, object source) { return context.GetObject<Person>(source); }

        internal static Person Create(LoadContext context, object source) { return context.GetObject<Person>(source); }
    }

    /// <summary>The club at an address of the game.</summary>
    internal sealed class ClubResolver
    {
        internal static Club Invoke(LoadContext context, object source) { return context.GetObject<Club>(source); }

        internal static Club Get(LoadContext context, object source) { return context.GetObject<Club>(source); }

        internal static Club Resolve(LoadContext context, object source) { return context.GetObject<Club>(source); }

        internal static Club ResolveClub(LoadContext context, object source) { return context.GetObject<Club>(source); }

        internal static Club FindClub(LoadContext context, object source) { return context.GetObject<Club>(source); }
    }

    /// <summary>The city at an address of the game.</summary>
    internal sealed class StateSlot032
    {
        internal static City Invoke(LoadContext context, object source) { return context.GetObject<City>(source); }
    }

    /// <summary>The weather at an address of the game (the city page's weather link).</summary>
    internal sealed class StateSlot075
    {
        internal static Weather Invoke(LoadContext context, object source) { return context.GetObject<Weather>(source); }
    }

    /// <summary>The league at an address of the game.</summary>
    internal sealed class SharedSlot36
    {
        internal static League Invoke(LoadContext context, object source) { return context.GetObject<League>(source); }
    }

    /// <summary>The treatment info at an address of the game.</summary>
    internal sealed class TreatmentInfoFactory
    {
        internal static PlayersTreatmentInfo Create(LoadContext context, object source) { return context.GetObject<PlayersTreatmentInfo>(source); }
    }
}
