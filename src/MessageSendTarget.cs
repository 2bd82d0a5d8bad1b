/*
 * The single target, Mst_AllPeople, is 0 and so also the default.
 */
using UnityEngine;

public enum MessageSendTarget
{
    Mst_AllPeople,
}
