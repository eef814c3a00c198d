using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

/// <summary>
/// Keeps the list of network module entries in memory, loaded from and saved to one XML file under
/// LocalApplicationData.
/// </summary>
public class DT_ICT_IPXML
{
	//*************************************************************************************
	//  Die ICT IP Config Verwaltung
	//
	//*************************************************************************************

	// XML-Konfiguration
	public class IP_address {
		/// <summary>
		/// XmlSerializer writes public fields, so renaming a field changes the XML element name and
		/// breaks loading of files that were already saved.
		/// </summary>
		public string ip_hostname;
		public UInt32 port;
		public UInt32 timeout;
		//Encryption
		public UInt32 encryption_type;
		public string displayname;
		public bool   use_hostname;
		public string encryption_password_user;
		public string encryption_password_admin;
	}

	// Globals
	static List<IP_address> global_data = new List<IP_address>();



	// Konfigurationsdatei XML-Datei laden
	// Output: 0=OK, 1=Fehler
	public static UInt32 ConfigLoadXML()
	{
		// Pfad zur XML Datei definieren
		string configPfad  = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
		// The same path is used by ConfigSaveXML and has to stay identical in both places.
		string configDatei = Path.Combine(configPfad, @"EVNOLIO\delib_eth_ip_address_config.xml");

		try
		{
			// Datei vorhanden ?
			if(File.Exists(configDatei))
			{
				// Neue ist OK
				XmlSerializer configSerializer = new XmlSerializer(typeof(List<IP_address>));
				// FileMode.Open fails if the file disappears between the Exists check and opening
				// it. That exception is caught below and returns 1.
				using (FileStream configFile = new FileStream(configDatei, FileMode.Open))
				{
					List<IP_address> daten = (List<IP_address>)configSerializer.Deserialize( configFile);
					// The loaded list replaces the in-memory list. On any failure the previous
					// list stays unchanged.
					global_data = daten;
					return 0;				// OK
				}

			}
			else
			{
				//Eine XML Datei mit aktuellem Stand ist nicht vorhanden
				return 1;
			}

		}
		catch(Exception)
		{
			// -> Nach Löschen einer Datei löst dies ein Fehler aus wegen des Unmount and Mount Vorgangs
			return 1;
		}
	}


	//*************************************************************************************
	// Konfigurationsverwaltung
	//
	// -->globalVariablen-schreiben
	//*************************************************************************************

	// Hole einzelnen Eintrag
	// Output: 0=OK, 1=Fehler
	public static UInt32 ConfigGetEntry(UInt32 index, ref IP_address global_data_rueckwert)
	{
		// The index is unsigned, so a single upper-bound check covers the whole valid range.
		if (index < global_data.Count)
		{
			// Hands out a reference to the stored object, so changing its fields changes the list
			// entry itself.
			global_data_rueckwert = global_data[(int)index];
			return 0;
		}
		else
		{
			return 1;		// Index ausserhalb des Bereichs
		}
	}


	// Setze einzelnen Eintrag
	// Output: 0=OK, 1=Fehler
	public static UInt32 ConfigSetEntry(UInt32 index, IP_address newConfig)
	{
		if (index < global_data.Count)
		{
			// Eintrag überschreiben mit neuen Daten
			global_data[(int)index] = newConfig;

			return 0;
		}
		else
		{
			return 1;		// Index ausserhalb des Bereichs
		}
	}



	//ueberprueft ob die Ip-Adresse schon in der Liste vorhanden ist (bis auf die Selectierte Ip Adresse)
	public static bool ConfigIpAlreadyExist(UInt32 currentIndex, string ipAddress)
	{
		bool ipPresent = false;

		// Matching is an exact, case-sensitive string compare on ip_hostname.
		for (uint index = 0; index < global_data.Count; index++)
		{
			// The entry being edited is skipped, so it does not count as its own duplicate.
			if (index != currentIndex)
			{
				if (global_data[(int)index].ip_hostname == ipAddress)
				{
					ipPresent = true;
					break;
				}
			}
		}
		return ipPresent;
	}

	public static bool GetIndexOfIP(ref uint currentIndex, string ipAddress)
	{
		// Returns the first match only. If duplicates exist, later entries are never found.
		for (uint index = 0; index < global_data.Count; index++)
		{
			if (global_data[(int)index].ip_hostname == ipAddress)
			{
				currentIndex = index;
				return true;
			}
		}
		return false;
	}

	//Hilfsfunktion um Ip-Adress-Einträge aus der XML zu löschen
	public static uint ConfigDeleteEntry(UInt32 index)
	{
		if (index < global_data.Count)
		{
			// Removing an entry shifts all following indices down by one.
			global_data.RemoveAt((int)index);
			return 0;
		}
		else
		return 1;		// Index ausserhalb des Bereichs
	}


	// Neuen Eintrag hinzufügen
	// Output: 0=OK, 1=Fehler
	public static UInt32 ConfigAddEntry(IP_address newConfig)
	{
		// Ans Ende der Liste anhängen
		global_data.Add(newConfig);
		return 0;
	}


	//*************************************************************************************
	// Konfigurationsdatei XML-Datei speichern
	// Output: 0=OK, 1=Fehler
	//*************************************************************************************
	public static uint ConfigSaveXML()
	{
		// Pfad zur XML Datei definieren
		string configPfad  = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
		string configDatei = Path.Combine(configPfad, @"EVNOLIO\delib_eth_ip_address_config.xml");
		try
		{
			// Write it to File
			XmlSerializer configSerializer = new XmlSerializer(typeof(List<IP_address>));
			// FileMode.Create truncates an existing file. If the EVNOLIO folder does not exist, the
			// save fails and returns 1.
			using (FileStream configFile = new FileStream(configDatei, FileMode.Create))
			{
				configSerializer.Serialize(configFile, global_data);
			}

			return 0;
		}
		catch(Exception)
		{
			return 1;
		}
	}

}
