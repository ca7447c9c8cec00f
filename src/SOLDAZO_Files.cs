/*
 * Reads and writes the program's settings as strings under one key of the current user's registry,
 * converting each value as it is read. Every read opens or creates the key, reads the named value
 * with a default for when it is absent, and closes the key. Nothing is cached, so each call sees
 * the latest value. Besides the data folder and the edit window position, it keeps two usage
 * counters, part lookups and picture displays, each checked against a limit unless an unlock flag
 * is set.
 */
using System;
using System.IO;
using Microsoft.Win32;
//
//  The program's settings, kept in the registry under HKEY_CURRENT_USER.
//
public class SOLDAZO_Files {

	// Registry key of the settings
	internal const string KeyName = "Software\\SOLDAZO";

	//=====================================================
	private static string getReg(string inName, object inDefault) {
		// CreateSubKey opens the key and creates it on first use, so a read never fails on a
		// missing key; the value or default comes back as a string that callers convert.
		RegistryKey myKey = Registry.CurrentUser.CreateSubKey(KeyName);
		string myValue = Convert.ToString(myKey.GetValue(inName, inDefault));
		myKey.Close();
		return myValue;
	}
	//=====================================================
	internal static void setReg(string inName, object inValue) {
		RegistryKey myKey = Registry.CurrentUser.CreateSubKey(KeyName);
		// Values are stored as strings, for example true as "True" and 100 as "100", which
		// Convert.ToBoolean and Convert.ToInt32 read back.
		myKey.SetValue(inName, Convert.ToString(inValue));
		myKey.Close();
	}
	//=====================================================
	public static string Directory {
		// The data folder always ends with the path separator, so file names are appended to it.
		get { return getReg("Directory", Environment.CurrentDirectory + Path.DirectorySeparatorChar); }
		set {
			string myDirectory = value;
			// Either slash counts as a separator, so C:\Data\ is kept as it is and C:\Data becomes
			// C:\Data\ on Windows.
			if (!myDirectory.EndsWith("/") && !myDirectory.EndsWith("\\")) {
				myDirectory = myDirectory + Path.DirectorySeparatorChar;
			}
			setReg("Directory", myDirectory);
		}
	}
	//=====================================================
	public static string CompanyName {
		get { return getReg("CompanyName", ""); }
	}
	//=====================================================
	public static string Password {
		get { return getReg("Password", ""); }
	}
	//=====================================================
	public static bool getSecurityBool() {
		return Convert.ToBoolean(getReg("Security", false));
	}
	//=====================================================
	public static bool getRegShowDetails() {
		return Convert.ToBoolean(getReg("ShowDetails", false));
	}
	//=====================================================
	public static void setRegShowDetails(bool inShowDetails) {
		setReg("ShowDetails", inShowDetails);
	}
	//=====================================================
	public static int getRegLocationXEdit() {
		return Convert.ToInt32(getReg("LocationXEdit", 100));
	}
	//=====================================================
	public static int getRegLocationYEdit() {
		return Convert.ToInt32(getReg("LocationYEdit", 100));
	}
	//=====================================================
	public static void setRegLocationXYEdit(int inX, int inY) {
		setReg("LocationXEdit", inX);
		setReg("LocationYEdit", inY);
	}
	//=====================================================
	public static string get8CustomPriceString(float inListPrice) {
		// The selling price is the list price times the custom price percent.
		float myPercent = Convert.ToSingle(getReg("CustomPricePercent", 100));
		// Example: a list price of 12.50 with a percent of 80 gives 10.00, padded to 8 as "
		// 10.00"; with no stored percent the list price is shown unchanged.
		return String.Format("{0,8:F2}", inListPrice * myPercent / 100);
	}
	//=====================================================
	public static int getRegPartLookupCountLimit() {
		return Convert.ToInt32(getReg("PartLookupCountLimit", 50));
	}
	//=====================================================
	public static void incRegPartLookupCount() {
		setReg("PartLookupCount", Convert.ToInt32(getReg("PartLookupCount", 0)) + 1);
	}
	//=====================================================
	public static bool lookupExceeded() {
		// The limit is reached when the count equals it, so with the defaults lookups are counted
		// out after 50 until unlock or a raised limit.
		return !Convert.ToBoolean(getReg("Unlocked", false))
			&& Convert.ToInt32(getReg("PartLookupCount", 0)) >= getRegPartLookupCountLimit();
	}
	//=====================================================
	public static void unlock() {
		setReg("Unlocked", true);
	}
	//=====================================================
	public static void unlock50() {
		// The new limit is 50 above the current count, not the old limit; a count of 73 gives 123.
		setReg("PartLookupCountLimit", Convert.ToInt32(getReg("PartLookupCount", 0)) + 50);
	}
	//=====================================================
	public static void incRegPictureCount() {
		setReg("PictureCount", Convert.ToInt32(getReg("PictureCount", 0)) + 1);
	}
	//=====================================================
	public static bool picturesExceeded() {
		// Same test as lookupExceeded, with its own counter, flag and a default limit of 50.
		return !Convert.ToBoolean(getReg("PicturesUnlocked", false))
			&& Convert.ToInt32(getReg("PictureCount", 0)) >= Convert.ToInt32(getReg("PictureCountLimit", 50));
	}
	//=====================================================
	public static void unlockPictures() {
		setReg("PicturesUnlocked", true);
	}
	//=====================================================
	public static void unlockPictures50() {
		setReg("PictureCountLimit", Convert.ToInt32(getReg("PictureCount", 0)) + 50);
	}
}
