/*
 * Looks up localized strings from the assembly's embedded resources for the thread's UI culture,
 * with LCID 3076 remapped to 1028 and the installed UI culture used if reading it fails. Any
 * failed lookup returns a marker text naming the ID instead of throwing.
 */
using System;
using System.Threading;
using System.Globalization;
using System.Resources;

namespace HandlersStrings
{
	public class CaslStrings
	{
		const int ZH_TW = 1028;
		const int ZH_SAR = 3076;

		private ResourceManager rmStrings;
		private CultureInfo ci;

		public CultureInfo CI { get { return ci; } }

		public CaslStrings()
		{
			try
			{
				ci = Thread.CurrentThread.CurrentUICulture;
				if (ZH_SAR == ci.LCID)
				{
					ci = new CultureInfo(ZH_TW);
				}
			}
			catch (Exception)
			{
				ci = new CultureInfo(CultureInfo.InstalledUICulture.LCID);
			}
			try
			{
				// If this fails, rmStrings stays null, and GetString's general catch then returns
				// the marker.
				this.rmStrings = new ResourceManager("HandlersStrings.Resources.string", this.GetType().Assembly);
			}
			catch (Exception)
			{
			}
		}

		public string GetString(string sID)
		{
			string sResult = "<<<String for '" + sID + "' not found.>>>";
			try
			{
				sResult = rmStrings.GetString(sID, ci);
				// A null result means no resource matched the ID, so this marker also names the
				// culture.
				if (sResult == null)
					sResult = "<<<String for '" + sID + "' where culture is " + ci.EnglishName + " not found.>>>";
			}
			catch (System.Resources.MissingManifestResourceException)
			{
				sResult = "<<<String for '" + sID + "' not found.>>>";
			}
			catch
			{
				sResult = "<<<String for '" + sID + "' not found.>>>";
			}
			return sResult;
		}
	}
}
