/*
 * Shared base for the rule helpers, holding an enum value as a uint and its display text, which
 * ToString returns.
 */
using Calbelia.Pen.Utils;

namespace Calbelia.Pen.RuleConfiguration.Helper
{
	public abstract class Helper : IHelper
	{
		protected uint m_Value;
		protected string m_StringRepresentation;

		public uint Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}

		public string StringRepresentation
		{
			get { return m_StringRepresentation; }
			set { m_StringRepresentation = value; }
		}
		
		protected Helper(uint enumValue)
		{
			// Runs before each derived constructor's resource lookups.
			LResManager.SetCurrentCulture();

			m_Value = enumValue;
		}
		
		public override string ToString()
		{
			return StringRepresentation;
		}

		public string GetStringFromValue(uint aValue)
		{
			return aValue.ToString();
		}
	}
}
