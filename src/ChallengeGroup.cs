/*
 * Challenge tiers numbered from 1, so Master is 4 and 0 is unnamed.
 */
using UnityEngine;

public enum ChallengeGroup
{
	Amateur = 1,
	Professional,
	Expert,
	Master
}
