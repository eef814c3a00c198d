using MySql.Data.MySqlClient;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System;


public class DT_MySQL
{
    /// <summary>
    /// Connection settings. They are concatenated into the connection string without escaping, so a
    /// ';' in any field changes the string's meaning.
    /// </summary>
    public struct Constructor
    {
        public string server, port, user, pw, database;
    }
    private Constructor constructor;

    // Login/Password (placeholders of the product database, settable for another server)
    public static string CONST_SERVER = "mysql.example";
    public static string CONST_PORT = "3306";
    public static string CONST_DATABASE = "<DATABASE>";
    public static string CONST_USER = "<USER>";
    public static string CONST_PW = "<PASSWORD>";

    private MySqlConnection connection;

    public DT_MySQL(Constructor _constructor)
    {
        constructor = _constructor;
    }

    //ONLY CALL FROM THREAD !
    public uint MySQLOpenConnection()
    {
        uint err = 0;
        string conString = "";
        
        conString += "server="+ constructor.server + ";";
        conString += "port=" + constructor.port + ";";
        conString += "username=" + constructor.user + ";"; 
        conString += "password=" + constructor.pw + ";";
        conString += "database=" + constructor.database + ";";
        // Turns zero DATETIME values into DateTime.MinValue instead of throwing while reading.
        conString += "Convert Zero Datetime=True;";

        try
        {
            // Open MySQLConnection
            connection = new MySqlConnection(conString);
            connection.Open();
        }
        catch (MySqlException ex)
        {
            // Exception Msgbox
            switch (ex.Number)
            {
                // Number 0 is reported when the server cannot be reached; 1045 means access was
                // denied.
                case (int)0:
                    MessageBox.Show("MySQL Error - Could not reach server!");
                    break;
                    case (int)1045:
                    MessageBox.Show("MySQL Error - User/PW incorrect!");
                    break;
                default:
                    MessageBox.Show(ex.ToString());
                    break;
            }
             err = 1;
        }
        return err;
    }

    //ONLY CALL FROM THREAD !
    public uint MySQLCloseConnection()
    {
        uint err = 0;

        try
        {
            // Close MySQLConnection
            connection.Close();
        }
        catch (Exception)
        {
            err = 1;
        }
        return err;
    }

    //ONLY CALL FROM THREAD !
    public uint MySQLSendQuery(string query, ref List<string> buffer)
    {
        return MySQLSendQuery(query, ref buffer, new MySqlParameter[0]);
    }

    //ONLY CALL FROM THREAD !
    private uint MySQLSendQuery(string query, ref List<string> buffer, params MySqlParameter[] parameters)
    {
        uint err = 0;

        try
        {
            //Create a MySQLCommand to run the query
            MySqlCommand cmd = connection.CreateCommand();
            cmd.CommandText = query;
            cmd.Parameters.AddRange(parameters);

            //Create a MySQLDataReader to execute a query.
            //The query returns a data stream which is read through the variable rdr
            MySqlDataReader rdr = cmd.ExecuteReader();


            //Resulting datastream is read
            //Datastream has to be splited into single strings
            //Then the strings are written into a buffer
            while (rdr.Read())
            {
                string readLineBuffer = "";

                //Number of columns (=field count) are read
                for (int i = 0; i < rdr.FieldCount; i++)
                {
                   // A DBNull value becomes an empty string, which leaves just ";" for that
                   // column.
                   readLineBuffer += rdr.GetValue(i).ToString() + ";";
                }
                buffer.Add(readLineBuffer);
            }
        }
        catch (Exception)
        {
            err = 1;
        }
        return err;
    }


    //SAMPLE OF USING THE MYSQL CLASS

    #region MYSQL-FUNCTIONS ACCESSIBLE FOR SAMPLES

    // Opens the connection to the mysql server
    private static uint MySQLOpenConnectionIntern(ref DT_MySQL mysql)
    {
        uint err = 0;
        DT_MySQL.Constructor constructor;

        // Login/Password
        constructor.server = CONST_SERVER;
        constructor.port = CONST_PORT;
        constructor.user = CONST_USER;
        constructor.pw = CONST_PW;
        constructor.database = CONST_DATABASE;

        mysql = new DT_MySQL(constructor);
        if (mysql.MySQLOpenConnection() == 1)
            err = 1;
        return err;
    }

    // Retrieve the price of a product
    // Parameter: Name of the product
    // Parameter: Language (0=GER / 1=ENG)
    public static uint MySQLProductGetPrice(string productName, string language, ref float price)
    {
        uint err = 0;
        DT_MySQL mysql = null;
        if (MySQLOpenConnectionIntern(ref mysql) == 0)
        {
            string query = "SELECT PreisVK FROM Produkt WHERE Sprache=@language AND ProduktName=@productName";
            List<string> buffer = new List<string>();

            // Erfrage von der MySQL Datenbank den Preis des Produktes 
            if (mysql.MySQLSendQuery(query, ref buffer,
                    new MySqlParameter("@language", language ?? ""),
                    new MySqlParameter("@productName", productName ?? "")) == 0)
            {
                // Several matches are treated as an error rather than picking one.
                if (buffer.Count == 1)
                {
                    // Preis Ausgabe 
                    if (!float.TryParse(buffer[0].Substring(0, buffer[0].Length - 1), out price))
                        err = 1;
                }
                else
                    err = 1;
            }
            else
                err = 1;

            // Close the connection to the mysql server
            if (mysql.MySQLCloseConnection() == 1)
                err = 1;
        }
        else
            err = 1;
        return err;
    }

    // Retrieve the newest firmware revision of firmware file
    // Parameter: Name of the firmware file
    // Rereturn: Firmware Revision
    public static uint MySQLGetNewestRevisionByFileNameFirmware(string fileNameFirmware, ref float revision)
    {
        uint err = 0;
        DT_MySQL mysql = null;

        // Open the connection to the mysql server
        if (MySQLOpenConnectionIntern(ref mysql) == 0)
        {
            string query = "SELECT RevisionNummer FROM Revision WHERE DateiNameFirmware=@fileNameFirmware ORDER BY RevisionNummer DESC";
            List<string> buffer = new List<string>();

            // Frage die Firmware Revisionen ab, sortiere sie dabei absteigend
            if (mysql.MySQLSendQuery(query, ref buffer,
                    new MySqlParameter("@fileNameFirmware", fileNameFirmware ?? "")) == 0)
            {
                if (buffer.Count > 0)
                {
                    // Die erste in der Liste ist die neueste Revision
                    if (!float.TryParse(buffer[0].Substring(0, buffer[0].Length - 1), out revision))
                        err = 1;
                }
                else
                    err = 1;
            }
            else
                err = 1;

            // Close the connection to the mysql server
            if (mysql.MySQLCloseConnection() == 1)
                err = 1;
        }
        else
            err = 1;
        return err;
    }

    // Retrieve the newest firmware revision of product
    // Parameter: Name of the product
    // Rereturn: Firmware Revision
    public static uint MySQLGetNewestRevisionByProductName(string productName, ref float revision)
    {
        uint err = 0;
        DT_MySQL mysql = null;

        // Open the connection to the mysql server
        if (MySQLOpenConnectionIntern(ref mysql) == 0)
        {
            string query = "SELECT RevisionNummer FROM Revision WHERE ProduktName LIKE CONCAT('%', @productName, ',%') ORDER BY RevisionNummer DESC";
            List<string> buffer = new List<string>();

            // Frage die Firmware Revisionen ab, sortiere sie dabei absteigend
            if (mysql.MySQLSendQuery(query, ref buffer,
                    new MySqlParameter("@productName", productName ?? "")) == 0)
            {
                if (buffer.Count > 0)
                {
                    // Die erste in der Liste ist die neueste Revision
                    if (!float.TryParse(buffer[0].Substring(0, buffer[0].Length - 1), out revision))
                        err = 1;
                }
                else
                    err = 1;
            }
            else
                err = 1;

            // Close the connection to the mysql server
            if (mysql.MySQLCloseConnection() == 1)
                err = 1;
        }
        else
            err = 1;
        return err;
    }

    // Retrieve if revision is existing
    // Parameter: File name of flashtool
    // Parameter: Firmware Revision
    // Return: Revision exist or not
    public static uint MySQLCheckRevisionExistByFileNameFirmware(string fileNameFirmware, float revision, ref bool revisionExist)
    {
        uint err = 0;
        DT_MySQL mysql = null;
        string SQLRev;

        // Open the connection to the mysql server
        if (MySQLOpenConnectionIntern(ref mysql) == 0)
        {
            // Two decimals with a dot whatever the culture. Example: 1.5 becomes "1,50" under
            // German settings and then "1.50".
            SQLRev = revision.ToString("0.00");
            SQLRev = SQLRev.Replace(",", ".");
            string query = "SELECT RevisionNummer FROM Revision WHERE DateiNameFirmware=@fileNameFirmware AND RevisionNummer=@revision";
            List<string> buffer = new List<string>();

            // Check if revision number exist
            if (mysql.MySQLSendQuery(query, ref buffer,
                    new MySqlParameter("@fileNameFirmware", fileNameFirmware ?? ""),
                    new MySqlParameter("@revision", SQLRev))==0)
            {
                if (buffer.Count == 1)
                    revisionExist = true;
                else
                    revisionExist = false;
                err = 0;
            }
            else
            {
                revisionExist = false;
                err = 1;
            }

            // Close the connection to the mysql server
            if (mysql.MySQLCloseConnection() == 1)
            {
                revisionExist = false;
                err = 1;
            }

        }
        else
            err = 1;
        return err;
    }

    // Retrieve if revision is existing
    // Parameter: File name of flashtool
    // Parameter: Firmware Revision
    // Return: Revision exist or not
    public static uint MySQLCheckRevisionExistByProductName(string productName, float revision, ref bool revisionExist)
    {
        uint err = 0;
        DT_MySQL mysql = null;
        string SQLRev;

        // Open the connection to the mysql server
        if (MySQLOpenConnectionIntern(ref mysql) == 0)
        {
            // Forces a dot as the decimal separator. Example: 2.1 becomes "2.10".
            SQLRev = revision.ToString("0.00");
            SQLRev = SQLRev.Replace(",", ".");
            string query = "SELECT RevisionNummer FROM Revision WHERE ProduktName LIKE CONCAT('%', @productName, ',%') AND RevisionNummer=@revision";
            List<string> buffer = new List<string>();

            // Check if revision number exist
            if (mysql.MySQLSendQuery(query, ref buffer,
                    new MySqlParameter("@productName", productName ?? ""),
                    new MySqlParameter("@revision", SQLRev)) == 0)
            {
                if (buffer.Count == 1)
                    revisionExist = true;
                else
                    revisionExist = false;
                err = 0;
            }
            else
            {
                revisionExist = false;
                err = 1;
            }

            // Close the connection to the mysql server
            if (mysql.MySQLCloseConnection() == 1)
            {
                revisionExist = false;
                err = 1;
            }

        }
        else
            err = 1;
        return err;
    }
    #endregion
}
