/*
 * Arena ticket situations with fixed ids; only HighTicketHave is -1.
 */
using UnityEngine;

public enum ArenaLimitedID
{
	TicketNull = 13,
	LowTicketHave_HighTicketNot = 14,
	HighTicketHave = -1
}
