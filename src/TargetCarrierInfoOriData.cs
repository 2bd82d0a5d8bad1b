/*
 * A data row describing a target carrier: its resource name, position and rotation ids, parent
 * position, counts, and per-target coordinates. The four list fields start as new empty lists on
 * each instance.
 */
using UnityEngine;
using System.Collections.Generic;

public class TargetCarrierInfoOriData
{
    public int ID;
    public string carrier_res_name;
    public int formu_pos_id;
    public int formu_rot_id;
    public float parent_pos_x;
    public float parent_pos_y;
    public float parent_pos_z;
    public int target_num;
    public int sub_carrier_num;
    public List<float> targets_pos_x = new List<float>();
    public List<float> targets_pos_y = new List<float>();
    public List<float> targets_pos_z = new List<float>();
    public List<int> sub_car_ids = new List<int>();
}
