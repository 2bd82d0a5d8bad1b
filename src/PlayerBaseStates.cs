/*
 * Five player states numbered 0 to 4, with Init at 0 as the default.
 */
using UnityEngine;

public enum PlayerBaseStates {

    Init,
    BeforeShoot,
    Shooting,
    OppShooting,
    WaitingOpp

}
