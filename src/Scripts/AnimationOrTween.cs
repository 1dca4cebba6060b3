/// <summary>
/// You specify in which direction you want to play the animation.
/// </summary>

namespace AnimationOrTween
{
    /// <summary>
    /// Values are signed, so -1, 0 and 1 stand for reverse, toggle and forward.
    /// </summary>
    public enum Direction
    {
        Reverse = -1,
        Toggle  =  0,
        Forward =  1,
    }

	/// <summary>
	/// When and if you want the animation or tween to disable the game object it's on.
	/// </summary>

	public enum DisableCondition
	{
		DoNotDisable     =  0,
		/// <summary>
		/// Signs match Direction: -1 goes with Reverse and 1 with Forward.
		/// </summary>
		DisableAfterReverse = -1,
		DisableAfterForward = 1,
	}

	/// <summary>
	/// What to do with a disabled game object when the animation or tweens' direction changes to forward. For NGUI's UITweener scripts.
	/// </summary>

	public enum EnableCondition
	{
		DoNothing         = 0,
		EnableThenPlay    = 1,
		IgnoreDisabledState = 2,
	}
}
