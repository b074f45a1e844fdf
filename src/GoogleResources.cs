/*
 * Maps logical resource names to string values read from an XML text asset loaded through Unity
 * Resources. The table is filled on the first GetResource call: each string child of the resources
 * element adds its name attribute, uppercased, with its inner text as the value. Because lookups
 * are uppercased too, names match regardless of case. A missing name, a missing asset or a failed
 * parse all give an empty string. The ready flag stays false until a fill completes, so the next
 * lookup tries the load again.
 */
using System.Collections.Generic;
using System;
using UnityEngine;

/// <summary>
/// This is very similar to the default Unity Resources class, except that this is used
/// to read an XML file.
/// </summary>
public static class GoogleResources
{
    /// <summary>
    /// Path for Resources.Load, relative to a Resources folder and without a file extension.
    /// </summary>
    private static readonly string ANDROID_RESOURCES = "AndroidResources/AndroidResources";

    private static bool m_IsTableReady = false;
    private static Dictionary<string, string> m_ResourceTable = new Dictionary<string, string>();

    public static string GetResource(string inResourceID)
    {
        if(m_IsTableReady == false)
        {
            ReadXMLFile();
        }
        // For example, both "leaderboard_main" and "LEADERBOARD_MAIN" find the key stored as
        // "LEADERBOARD_MAIN".
        return GetResourceFromTable(inResourceID.ToUpper());
    }

    private static string GetResourceFromTable(string inResourceID)
    {
        string resource;
        bool exists = m_ResourceTable.TryGetValue(inResourceID, out resource);
        if(exists == false)
        {
            return string.Empty;
        }
        return resource; 
    }

    private static void FillResourceTable(System.Xml.XmlDocument xmldoc)
    {
        System.Xml.XmlNode node = xmldoc.SelectSingleNode("//resources");
        foreach(System.Xml.XmlNode node2 in node.ChildNodes)
        {
            // Only elements named string, in any case, are read. Other nodes, such as comments,
            // are skipped.
            if(node2.Name.ToLower() != "string")
            {
                continue;
            }
            AddNodeToTable(node2);
        }
    }

    private static void AddNodeToTable(System.Xml.XmlNode node)
    {
        string key = node.Attributes["name"].Value;
        // The app_id entry is left out of the table. This comparison is case-sensitive, unlike the
        // stored keys.
        if(key == "app_id")
        {
            return;
        }

        string value = node.InnerText;
        // Dictionary.Add throws on a duplicate key, including names that differ only in case. The
        // exception reaches the catch in ReadXMLFile, and the table is not marked ready.
        m_ResourceTable.Add(key.ToUpper(), value);
    }

    private static void ReadXMLFile()
    {
        if(m_IsTableReady == true)
        {
            return;
        }

        TextAsset resourceFile = (TextAsset)Resources.Load(ANDROID_RESOURCES, typeof(TextAsset));
        if(resourceFile == null )
        {
            return;
        }

        try
        {
            System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument();
            // With a null resolver, external entities and DTDs referenced by the XML are not
            // fetched while parsing.
            xmldoc.XmlResolver = null;
            xmldoc.LoadXml(resourceFile.text);
            FillResourceTable(xmldoc);
            m_IsTableReady = true;
        }
        catch(Exception e)
        {
            Debug.LogError("Error loading GoogleResources: " + e.Message);
        }

    }
}
