/*
 * Holds one rank's row of chest IDs, one per challenge group, and GetChestId picks the column
 * matching a group.
 */
using UnityEngine;

public class ChallengeGroupChestOriData
{
    public int rank_id;
    public int amateur_chest_id;
    public int professional_chest_id;
    public int expert_chest_id;
    public int master_chest_id;

    public int GetChestId(ChallengeGroup group)
    {
        switch (group)
        {
            case ChallengeGroup.Amateur:
                return amateur_chest_id;
            case ChallengeGroup.Professional:
                return professional_chest_id;
            case ChallengeGroup.Expert:
                return expert_chest_id;
            case ChallengeGroup.Master:
                return master_chest_id;
        }
        // Any group outside the four cases returns 0.
        return 0;
    }
}
