using UnityEngine;
using Xunit;

public class NguiTests
{
    [Fact]
    public void DistTips_CloseButtonWiredInStart_HidesTheTipOnAPlayerClick()
    {
        EngineLoop.Reset();
        try
        {
            // The screen as its placeholder prefab: every serialized widget is a child carrying it.
            GameObject go = EngineLoop.SpawnRoot("UI_Dist_tips", typeof(UI_Dist_tips));
            UI_Dist_tips tips = go.GetComponent<UI_Dist_tips>();
            tips.Show(new DistTipsParam("Move closer"));
            EngineLoop.RunFrames(1);

            Assert.True(tips.isShowing());
            Assert.Equal("Move closer", tips.lTips.text);
            Assert.Equal("Move closer", tips.lTipsbg.text);
            Assert.True(tips.btnClose.isEnabled);

            // Delivered as the player (and NGUI's event camera) delivers a tap.
            tips.btnClose.gameObject.SendMessage("OnClick", SendMessageOptions.DontRequireReceiver);
            EngineLoop.RunFrames(1);

            Assert.False(tips.isShowing());
            Assert.False(tips.btnClose.isEnabled);
            Assert.Empty(EngineLoop.CallbackExceptions);
        }
        finally
        {
            EngineLoop.Reset();
        }
    }
}
