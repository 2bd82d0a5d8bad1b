using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One shot as reported to the server (SendMsgHandle.PvpRequest): the shooter's equipment, the
/// wind, the target move time, the camera start and what the arrow hit. Built from the shooting
/// player's entity when the shot is released.
/// </summary>
public class ShootingTarget
{
    /// <summary>True when the shot is the robot opponent's, sent by this client for it.</summary>
    public bool IsRobot;
    /// <summary>False when the turn was given up without shooting.</summary>
    public bool hasShoot;

    public int bow_id;
    public int arrow_id;
    public int arm_id;
    public int sight_id;
    public int stabilizer_id;

    public bool has_wind;
    public float wind_angle;
    public float wind_speed;

    public float shoot_target_time;
    public float targetZ;
    public Vector3 cam_start_pos = Vector3.zero;
    public Vector3 cam_start_dir = Vector3.zero;

    public List<int> target_serve_ids = new List<int>();
    public List<Vector3> hit_targets_pos = new List<Vector3>();
    public List<Vector3> targets_center_pos = new List<Vector3>();
    public List<Vector3> hit_targets_forward = new List<Vector3>();
    public List<Vector3> hit_targets_top = new List<Vector3>();

    /// <summary>
    /// The shot of this player entity as it stands now; the hit lists are copied so the entity
    /// can be reset for the next shot.
    /// </summary>
    public static ShootingTarget GetShootTarget(bool hasShoot, PlayerEntity player)
    {
        ShootingTarget t = new ShootingTarget();
        t.hasShoot = hasShoot;
        t.IsRobot = player.playerType == PlayerType.Opponent && OnlineData.isRobot;
        if (player.equipIds != null)
        {
            t.bow_id = player.equipIds.bowId;
            t.arrow_id = player.equipIds.arrowId;
            t.arm_id = player.equipIds.armId;
            t.sight_id = player.equipIds.sightId;
            t.stabilizer_id = player.equipIds.stabilizerId;
        }
        t.has_wind = player.has_wind;
        t.wind_angle = player.RoundWindAngle;
        t.wind_speed = player.RoundWindSpeed;
        t.shoot_target_time = player.ShootTargetTime;
        t.targetZ = player.targetZ;
        t.cam_start_pos = player.camStartPos;
        t.cam_start_dir = player.camAimingDir;
        if (hasShoot)
        {
            t.target_serve_ids.AddRange(player.hitTargetServeIDList);
            t.hit_targets_pos.AddRange(player.hitPointList);
            t.targets_center_pos.AddRange(player.hitTargetCenterList);
            t.hit_targets_forward.AddRange(player.hitForwardList);
            t.hit_targets_top.AddRange(player.hit_targets_top);
        }
        return t;
    }
}
