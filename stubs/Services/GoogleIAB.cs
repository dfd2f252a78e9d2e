// Stand-in for the Google in-app billing plug-in, not the store: it records each purchase that it is
// asked for through Engine.Report and answers unpaid, so nothing is ever bought.
using UnityEngine;

public class GoogleIAB
{
	static GoogleIAB instance = new GoogleIAB();

	public static GoogleIAB Instance()
	{
		return instance;
	}

	public void Purchase(string sku)
	{
		Engine.Report("store: purchase " + sku + " asked, unpaid");
	}
}
