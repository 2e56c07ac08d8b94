/*
 * Shared static player list; code can replace it outright, as the tests do.
 */
using System.Collections.Generic;


public static class GameOptions
{
    public static List<Player> Players = new List<Player>();
}
