/*
 * Base for scene components that carry out one action when Act is called.
 */
using UnityEngine;


public abstract class ActionBase : MonoBehaviour
{
    public abstract void Act();
}
