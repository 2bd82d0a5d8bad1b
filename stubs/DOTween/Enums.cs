// Stand-in for DOTween (DG.Tweening, a Unity tweening library): the enums and delegates that the game names.
namespace DG.Tweening
{
	/// <summary>Parameterless callback that tweens fire (OnStart, OnUpdate, OnStepComplete, OnComplete).</summary>
	public delegate void TweenCallback();

	/// <summary>Easing curves the game uses. Unset means the default ease (OutQuad).</summary>
	public enum Ease
	{
		Unset,
		Linear,
		InQuad,
		OutQuad,
		InBack,
		OutBack,
	}
}

namespace DG.Tweening.Core
{
	/// <summary>Reads the current value of whatever a generic tween moves.</summary>
	public delegate T DOGetter<out T>();

	/// <summary>Writes a new value to whatever a generic tween moves.</summary>
	public delegate void DOSetter<in T>(T pNewValue);
}

namespace DG.Tweening.Core.Enums
{
	/// <summary>How a tween is moved to a position: a normal frame update, a jump (Complete), or a
	/// silent jump that fires no OnUpdate (rewinding on Restart).</summary>
	public enum UpdateMode
	{
		Update,
		Goto,
		IgnoreOnUpdate,
	}
}
