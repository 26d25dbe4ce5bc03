/*
 * Destroys its game object timeOut seconds after Awake, optionally detaching children first so
 * they survive.
 */
using System;
using UnityEngine;

[Serializable]
public partial class TimedObjectDestructor : MonoBehaviour
{
    public float timeOut;
    public bool detachChildren;
    public TimedObjectDestructor() { timeOut = 1.0f; }

    public virtual void Awake()
    {
        // Scheduled by method name, so renaming DestroyNow breaks this.
        Invoke("DestroyNow", timeOut);
    }

    public virtual void DestroyNow()
    {
        if (detachChildren)
        {
            transform.DetachChildren();
        }
        DestroyObject(gameObject);
    }
} 
