using System;

namespace Calbelia.Pen.RuleConfiguration.Helper
{
	/// <summary>
	/// Pairs a numeric value with the text shown for it.
	/// </summary>
	public interface IHelper
	{
		uint Value
		{
			get;
			set;
		}

		String StringRepresentation
		{
			get;
			set;
		}

		/// <summary>
		/// Returns string representation.
		/// </summary>
		String ToString();

		/// <summary>
		/// Returns string representation for value.
		/// </summary>
		String GetStringFromValue( uint aValue );
	}
}
