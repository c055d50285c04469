/*
 * Holds fixed release constants and reads the database version and licence text from the Settings
 * table, turning any failure into null.
 */
using System;
using System.Linq;

using LantaVio;

public static class Version
{
    public static int DemoDays
    {
        get { return 90; }
    }

    public static int ReleaseYear
    {
        get { return 2009; }
    }

    public static string ClientVersion
    {
        get { return "11.2"; }
    }

    public static string DbVersion
    {
        get
        {
            // Any exception, including one raised by a null cell, yields null.
            try
            {
                return DbServer.Main.GetDataCell("select Version from Settings").ToString();
            }
            catch
            {
                return null;
            }
        }

    }

    public static string UnHashLicence()
    {
        try
        {
            return UnHashLicence(DbServer.Main.GetDataCell("select AdtCmpName from Settings").ToString());
        }
        catch
        {
            return null;
        }
    }


    public static string UnHashLicence(string licence)
    {
        try
        {
            // The licence is decoded with an Encode keyed from the ReleaseYear digits. A decoded
            // string that starts with those four digits returns the rest, any other four digits
            // give null, and a non-numeric start throws and also gives null.
            Encode enc = new Encode(ReleaseYear.ToString());
            string hash = enc.DecodeHash(licence);

            if (hash != "")
            {
                int year = int.Parse(hash.Substring(0, 4));

                if (year == ReleaseYear)
                {
                    return hash.Substring(4);
                }
                else return null;
            }
            else return null;
        }
        catch { return null; }
    }
}
