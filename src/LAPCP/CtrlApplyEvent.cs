using System.Collections.Generic;

namespace Calbelia.Pen.LAPCP
{
	/// <summary>
	/// A page that has changes subscribes here; the control panel's Apply runs each subscribed handler once.
	/// </summary>
	public class CtrlApplyEvent
	{
		public delegate void ApplyHandler();

		private List<ApplyHandler> m_Handlers = new List<ApplyHandler>();

		public void SubscribeToApplyEvent(ApplyHandler aHandler)
		{
			if (!m_Handlers.Contains(aHandler))
			{
				m_Handlers.Add(aHandler);
			}
		}

		public void FireApplyEvent()
		{
			List<ApplyHandler> handlers = m_Handlers;
			m_Handlers = new List<ApplyHandler>();
			foreach (ApplyHandler handler in handlers)
			{
				handler();
			}
		}
	}
}
