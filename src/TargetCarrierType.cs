/// <summary>
/// Carrier kinds have explicit codes grouped by range: 0 to 24 for the none, plain and balloon
/// carriers, then blocks in the hundreds for each group named in the comments, up to 901 to 906.
/// Carrier_NoneCarrier_01 is 0 and so the default. Declared order does not follow numeric order, so
/// code that compares or stores these must go by value, never by position.
/// </summary>
public enum TargetCarrierType
{
    //None Carrier
    Carrier_NoneCarrier_01 = 0,
    /// <summary>
    /// Declared before Carrier_ball_01 but holding the higher value, so the none-carrier codes are
    /// 0 and 2 rather than a contiguous range.
    /// </summary>
    Carrier_NoneCarrier_02 = 2,

    //Apperar , but not binding
    Carrier_ball_01=1,
    Carrier_balloon_01=11,
    Carrier_balloon_02=12,
    Carrier_balloon_03=13,
    Carrier_balloon_04=14,
    Carrier_balloon_05=15,
    Carrier_balloon_06=16,
    Carrier_balloon_07=17,
    Carrier_balloon_08=18,
    Carrier_balloon_09=19,
    Carrier_balloon_10=20,
    /// <summary>
    /// Carrier_bottle_01 takes 21 inside the balloon run, so the balloons are 11 to 20 and 22 to
    /// 24, not one block.
    /// </summary>
    Carrier_bottle_01=21,
    Carrier_balloon_11=22,
    Carrier_balloon_12=23,
    Carrier_balloon_13=24,

    //bullseyes don't move######################################################################
    //bullseyes don't move : vertical
    Carrier_VerticalLow_01 = 100,
    /// <summary>
    /// The vertical low, middle and high carriers step by ten: 100, 110 and 120.
    /// </summary>
    Carrier_VerticalMiddle_01 = 110,
    Carrier_VerticalHigh_01 = 120,

    //bullseyes don't move : horizonal
    Carrier_Horizontal_01 = 200,

    //bullseyes don't move : revolve
    Carrier_Bucket_01 = 300,

    //bullseyes don't move : 3d
    Carrier_Box_01 = 400,

    //bullseyes don't move : just rotate
    Carrier_Windmill_01 = 500,
    Carrier_Windmill_02 = 501,
    Carrier_Windmill_03 = 502,

    //bullseyes move  ##########################################################################
    //bullseyes move : List forward, list back
    Carrier_FiveStar_01 = 601,
    Carrier_Circle_01 = 602,
    Carrier_Stype_01 = 603,
    Carrier_Triangle_01 = 604,
    Carrier_Drone_01 = 605,

    //bullseyes move : swing
    Carrier_Swing_01 = 606,
    Carrier_Swing_02 = 607,
    Carrier_Swing_03 = 608,

    //bullseyes move : vertical
    Carrier_Vertical_01 = 609,
    Carrier_Vertical_02 = 610,
    Carrier_Vertical_03 = 611,

    //bullseyes move : slope 
    Carrier_SlopeStar_01 = 612,
    /// <summary>
    /// Windmills 04 and 05 take 613 and 614 in the moving 600s, separate from the fixed windmills
    /// at 500 to 502.
    /// </summary>
    Carrier_Windmill_04 = 613,
    Carrier_Windmill_05 = 614,
    Carrier_Diamond_01 = 615,
    Carrier_Spade_01 = 616,
    Carrier_Club_01 = 617,
    Carrier_Heart_01 = 618,
    Carrier_Chevrolet_01 = 619,
    Carrier_Carousel_01 = 620,
    Carrier_Flip_01 = 621,
    Carrier_Joker_01 = 622,
    Carrier_Flip_02 = 623,
    Carrier_Stype_02 = 624,

    /// <summary>
    /// The drone flyers continue the 600s at 625 to 631, so the moving group fills 601 to 631 with
    /// no gaps.
    /// </summary>
    Carrier_DroneFly_01 = 625,
    Carrier_DroneFly_02 = 626,
    Carrier_DroneFly_03 = 627,
    Carrier_DroneFly_04 = 628,
    Carrier_DroneFly_05 = 629,
    Carrier_DroneFly_06 = 630,
    Carrier_DroneFly_07 = 631,

    //table tennis#########################################################################
    Carrier_Table_01=701,
    Carrier_Table_02=702,
    Carrier_Table_03=703,
    Carrier_Table_04=704,
    Carrier_Table_05=705,

    //bracket
    Carrier_Bracket_01 = 801,
    Carrier_Bracket_02 = 802,
    Carrier_Bracket_03 = 803,
    Carrier_Bracket_04 = 804,
    Carrier_Bracket_05 = 805,
    Carrier_Bracket_06 = 806,

    //animal
    Carrier_Animal_01 = 901,
    Carrier_Animal_02 = 902,
    Carrier_Animal_03 = 903,
    Carrier_Animal_04 = 904,
    Carrier_Animal_05 = 905,
    Carrier_Animal_06 = 906,

}
