/*
 * Declares two static maps from string keys to int values, Scores and Tallies.
 */
using System.Collections.Generic;

internal class SaveRegistry
{
    internal static Dictionary<string, int> Scores;
    internal static Dictionary<string, int> Tallies;
}
