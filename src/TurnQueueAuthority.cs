/*
 * Runs a callback only when the local player holds authority, meaning it is the living player with
 * the lowest Id.
 */
using System;
using System.Linq;
using HutongGames.PlayMaker;
using HutongGames.PlayMaker.Actions;
using UnityEngine;



public class TurnQueueAuthority : MonoBehaviour
{
    public void WhenCurrentAuthority(Action callback)
    {
        var current = CurrentAuthority;

        if (current == null || !current.IsLocalPlayer)
        {
            return;
        }

        callback();
    }

    private Player CurrentAuthority
    {
        get
        {
            // Recomputed on each read; if no player is alive this yields null and
            // WhenCurrentAuthority skips the callback.
            return GameOptions.Players
                .Where(player => !player.IsDead)
                .OrderBy(player => player.Id)
                .FirstOrDefault();
        }
    }
}
