/*
 * Four icon placements numbered 0 to 3, with LtbBg at 0 as the default.
 */
using UnityEngine;

public enum NewPlayerIconType
{
    LtbBg,
    TopIcon,
    LTbName,
    MainMenuIcon,
}
