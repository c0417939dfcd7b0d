using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Threading;

namespace Calbelia.Pen.Utils
{
	/// <summary>
	/// String tables of the user interface, one for each package.
	/// </summary>
	public enum UIPackage
	{
		eWizard,
		eDialogs,
		eUI,
		RuleConfiguration,
		LRuleConfiguration
	}

	/// <summary>
	/// Gives the localised strings and the common icons.
	/// </summary>
	public class LResManager
	{
		public enum IconEnum
		{
			eApplication,
			eRICO_RULES
		}

		/// <summary>
		/// Sets the UI culture to the language that the installer wrote.
		/// </summary>
		public static void SetCurrentCulture()
		{
			string sLanguage = null;
			if (LRegManager.GetValue(LRegManager.RegEnum.eLanguage, ref sLanguage, false))
			{
				Thread.CurrentThread.CurrentUICulture = new CultureInfo(sLanguage);
			}
		}

		private static readonly Dictionary<UIPackage, ResourceManager> m_Tables = new Dictionary<UIPackage, ResourceManager>();

		public static string GetString(UIPackage aPackage, string aKey)
		{
			ResourceManager table;
			if (!m_Tables.TryGetValue(aPackage, out table))
			{
				table = new ResourceManager(typeof(LResManager).Namespace + ".Strings." + aPackage, typeof(LResManager).Assembly);
				m_Tables[aPackage] = table;
			}
			return table.GetString(aKey);
		}

		public static Icon GetCommonIcon(IconEnum aIcon)
		{
			return new Icon(typeof(LResManager).Assembly.GetManifestResourceStream(typeof(LResManager).Namespace + ".Icons." + aIcon + ".ico"));
		}
	}
}
