// Stand-in for HOTween's TweenParms: collects the properties to tween, easing, delay and loops.
using System.Collections.Generic;

namespace Holoville.HOTween
{
	public class TweenParms
	{
		internal class PropParm
		{
			public string m_Name;
			public object m_Value;
			public bool m_IsRelative;
		}

		internal List<PropParm> m_Props = new List<PropParm>();
		internal EaseType m_Ease = EaseType.EaseOutQuad;
		internal float m_Delay;
		internal int m_Loops = 1;
		/// <summary>
		/// Loops default to Yoyo in this stub, which has no Restart type; HOTween's default loop
		/// type is Restart.
		/// </summary>
		internal LoopType m_LoopType = LoopType.Yoyo;

		public TweenParms Prop(string inName, object inEndValue)
		{
			return Prop(inName, inEndValue, false);
		}

		public TweenParms Prop(string inName, object inEndValue, bool inIsRelative)
		{
			m_Props.Add(new PropParm { m_Name = inName, m_Value = inEndValue, m_IsRelative = inIsRelative });
			return this;
		}

		public TweenParms Ease(EaseType inEase)
		{
			m_Ease = inEase;
			return this;
		}

		public TweenParms Delay(float inDelay)
		{
			m_Delay = inDelay;
			return this;
		}

		public TweenParms Loops(int inLoops, LoopType inLoopType)
		{
			m_Loops = inLoops;
			m_LoopType = inLoopType;
			return this;
		}
	}
}
