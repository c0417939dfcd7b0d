using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace Calbelia.Pen.RuleConfiguration
{
	public class SpecialFolder
	{
		private String m_Path;
		public String Path
		{
			get { return m_Path; }
		}

		public SpecialFolder( String path )
		{
			m_Path = path;
		}

		public override String ToString()
		{
			String name = Path;
			//First remove directory separator from the end of path
			while( name.EndsWith( new String( System.IO.Path.DirectorySeparatorChar, 1 ) ) )
			{
				//remove it
				int selectLastDirSep = name.LastIndexOf( System.IO.Path.DirectorySeparatorChar );
				name = name.Remove( selectLastDirSep, 1 );
			}

			//Remove everything else from the path except the part after last directory separator
			int folderNameStart = name.LastIndexOf( System.IO.Path.DirectorySeparatorChar ) + 1;
			// Trailing separators are gone by now, so "/a/b/" gives "b"; a path left with no
			// separator, such as "Docs" or "/" stripped to "", gives INVALID_PATH.
			if( folderNameStart > 0 )
			{
				name = name.Remove( 0, folderNameStart );
				return name;
			}

			return INVALID_PATH;
		}

		public static String INVALID_PATH = "<Invalid path>";
	}
}
