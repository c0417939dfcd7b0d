using System;
using System.IO;
using Microsoft.Win32;

namespace Calbelia.Pen.Utils
{
	/// <summary>
	/// Gives the folders of the system and the product's settings in the registry.
	/// </summary>
	public class LRegManager
	{
		public enum SpecialFolderPathEnum
		{
			APP_DATA,
			DESKTOP,
			MY_DOCUMENT,
			MY_PICTURE,
			MyPenDoc
		}

		/// <summary>
		/// Values of the product's key; the name of a value is the member's name without its 'e'.
		/// </summary>
		public enum RegEnum
		{
			eLanguage
		}

		public const string PRODUCT_KEY = @"SOFTWARE\Calbelia\Pen";
		private const string PEN_DOC_FOLDER = "My Pen Documents";

		public static string GetSpecialFolderPath(SpecialFolderPathEnum aFolder)
		{
			switch (aFolder)
			{
				case SpecialFolderPathEnum.APP_DATA:
					return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
				case SpecialFolderPathEnum.DESKTOP:
					return Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
				case SpecialFolderPathEnum.MY_DOCUMENT:
					return Environment.GetFolderPath(Environment.SpecialFolder.Personal);
				case SpecialFolderPathEnum.MY_PICTURE:
					return Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
				default:
					return Path.Combine(GetSpecialFolderPath(SpecialFolderPathEnum.MY_DOCUMENT), PEN_DOC_FOLDER);
			}
		}

		public static string GetMyPenDocPath()
		{
			return GetSpecialFolderPath(SpecialFolderPathEnum.MyPenDoc);
		}

		/// <summary>
		/// The program's folder, ending in a directory separator.
		/// </summary>
		public static string GetApplicationPath()
		{
			return AppDomain.CurrentDomain.BaseDirectory;
		}

		/// <summary>
		/// Reads a value of the product's key, of the current user's or of the machine's.
		/// Returns false and leaves aData as it is when the value is not there.
		/// </summary>
		public static bool GetValue(RegEnum aValue, ref string aData, bool bCurrentUser)
		{
			RegistryKey root = bCurrentUser ? Registry.CurrentUser : Registry.LocalMachine;
			using (RegistryKey key = root.OpenSubKey(PRODUCT_KEY))
			{
				object value = (key == null) ? null : key.GetValue(aValue.ToString().Substring(1));
				if (value == null)
				{
					return false;
				}
				aData = value.ToString();
				return true;
			}
		}
	}
}
