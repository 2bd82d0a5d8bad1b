/*
 * Shows two challenge summaries from a ChallengeData. The best block uses the best group and rank
 * when a best rank exists and falls back to last season's otherwise; the last-season block always
 * uses last season's. ShowLevel stores the data in a field and then calls SetLatChallenge, which
 * reads that field, so SetLatChallenge must not run before ShowLevel.
 */
using UnityEngine;
using com.simple.proto;

public class UI_PlayerInfo_ChallengeStats : MonoBehaviour
{
    public UISprite sBestChallengeIcon;
    public UISprite sBestChallengeBG;
    public UILabel lBestChallengeLevel;
    public UILabel lBestChallengeLevelbg;
    public UILabel lBestRankNum;

    public UISprite sLastChallengeIcon;
    public UISprite sLastChallengeBG;
    public UILabel lLastChallengeLevel;
    public UILabel lLastChallengeLevelbg;
    public UILabel lLastRankNum;

    ChallengeData param;

    public void ShowLevel(object Param)
    {
        param = (ChallengeData)Param;

        int _ChallengeGroup = param.best_challenge_group;
        // A group of 0 is shown as group 1 for the logo, icon and name lookups.
        if (_ChallengeGroup == 0) 
        {
            _ChallengeGroup = 1;
        }

        if (param.has_best_rank)
        {
            sBestChallengeIcon.spriteName = UISpriteName.GetChallengeLogo((ChallengeGroup)_ChallengeGroup);
            sBestChallengeBG.spriteName = UISpriteName.GetChallengeStatsIcon(_ChallengeGroup, param.best_challenge_rank);
            lBestChallengeLevel.text = UISpriteName.GetChallengeGroupName((ChallengeGroup)_ChallengeGroup);
            lBestChallengeLevelbg.text = lBestChallengeLevel.text;
            lBestRankNum.text = StringCtrl.NumberFormatToStringComma(param.best_challenge_rank);
        }
        else
        {
            // Without a best rank, the best block repeats last season's group and rank.
            _ChallengeGroup = param.last_season_challenge_group;
            if (_ChallengeGroup == 0)
            {
                _ChallengeGroup = 1;
            }
            sBestChallengeIcon.spriteName = UISpriteName.GetChallengeLogo((ChallengeGroup)_ChallengeGroup);
            sBestChallengeBG.spriteName = UISpriteName.GetChallengeStatsIcon(_ChallengeGroup, param.last_season_challenge_rank);
            lBestChallengeLevel.text = UISpriteName.GetChallengeGroupName((ChallengeGroup)_ChallengeGroup);
            lBestChallengeLevelbg.text = lBestChallengeLevel.text;
            lBestRankNum.text = StringCtrl.NumberFormatToStringComma(param.last_season_challenge_rank);
        }
        SetLatChallenge();
    }

    public void SetLatChallenge()
    {
        int _ChallengeGroup = param.last_season_challenge_group;
        if (_ChallengeGroup == 0)
        {
            _ChallengeGroup = 1;
        }
        sLastChallengeIcon.spriteName = UISpriteName.GetChallengeLogo((ChallengeGroup)_ChallengeGroup);
        // The background icon uses the last-season rank, while the number label shows the
        // estimated rank.
        sLastChallengeBG.spriteName = UISpriteName.GetChallengeStatsIcon(_ChallengeGroup, param.last_season_challenge_rank);
        lLastChallengeLevel.text = UISpriteName.GetChallengeGroupName((ChallengeGroup)_ChallengeGroup);
        lLastChallengeLevelbg.text = lLastChallengeLevel.text;
        lLastRankNum.text = StringCtrl.NumberFormatToStringComma(param.last_season_challenge_rank_estimate);
    }
}
