/*
 * Keeps the application's settings in one XML file at Globals.SettingsPath, loaded on first use
 * into a cached XmlDocument. GetPropertyValues reads each setting's text and falls back to its
 * default. SetPropertyValues writes every value into the tree, then saves the whole document.
 * Roaming settings are direct children of the Settings root. Others sit under a child named after
 * the machine, so machines sharing the file keep separate values. ForceReload drops the cache, and
 * Settings.Reload calls it before the base reload so the file is read again.
 */
using System;
using System.Xml;
using System.Configuration;
using System.Configuration.Provider;
using System.Collections.Specialized;
using System.Collections;

namespace VelraVex
{
    public class VelraVexSettingsProvider : SettingsProvider
    {
        private const string SettingsRoot = "Settings";
        /// <summary>
        /// Null means not yet loaded; ForceReload sets it back to null.
        /// </summary>
        private XmlDocument _settingsXml = null;

        /// <summary>
        /// Loads the file into memory.
        /// </summary>
        private XmlDocument SettingsXml
        {
            get
            {
                if (_settingsXml == null)
                {
                    _settingsXml = new XmlDocument();
                    // No resolver, so no external DTD or entity the file refers to is fetched
                    // while loading.
                    _settingsXml.XmlResolver = null;
                    try
                    {
                        // Any failure here, whether a missing file or XML that does not parse,
                        // gives a new document with only the declaration and an empty Settings
                        // root. The old file is replaced at the next save.
                        _settingsXml.Load(Globals.SettingsPath);
                    }
                    catch
                    {//create a new document
                        XmlDeclaration xmldecl = _settingsXml.CreateXmlDeclaration("1.0", "utf-8", string.Empty);
                        _settingsXml.AppendChild(xmldecl);
                        XmlNode root = _settingsXml.CreateNode(XmlNodeType.Element, SettingsRoot, "");
                        _settingsXml.AppendChild(root);
                    }
                }
                return _settingsXml;
            }
        }

        /// <summary>
        /// Given a setting, if it's roaming, retrieves it from the root element.
        /// If it's not roaming, retrieves it from the current machine name's element.
        /// </summary>
        private string GetValue(SettingsProperty setting)
        {
            if (IsRoaming(setting))
            {
                if (SettingsXml.SelectSingleNode(SettingsRoot + "/" + setting.Name) != null)
                    return SettingsXml.SelectSingleNode(SettingsRoot + "/" + setting.Name).InnerText;
            }
            else
            {
                if (SettingsXml.SelectSingleNode(SettingsRoot + "/" + Environment.MachineName + "/" + setting.Name) != null)
                    return SettingsXml.SelectSingleNode(SettingsRoot + "/" + Environment.MachineName + "/" + setting.Name).InnerText;
            }

            // A missing setting falls back to its declared default as text, so an absent IsTrial
            // reads as "True". With no default, the result is the empty string.
            if (setting.DefaultValue != null)
                return setting.DefaultValue.ToString();
            else
                return "";
        }

        /// <summary>
        /// Given a setting, if it's roaming, sets it in the root element.
        /// If it's not roaming, sets it to the current machine name's element.
        /// </summary>
        private void SetValue(SettingsPropertyValue propVal)
        {
            // Updates the element's text if it exists; otherwise creates it. For a machine-scoped
            // setting, the machine element is also created the first time. An exception from the
            // lookup counts as a missing element. Changes stay in memory until SetPropertyValues
            // saves.
            XmlElement MachineNode = null;
            XmlElement SettingNode = null;

            try
            {
                if (IsRoaming(propVal.Property))
                {
                    SettingNode = (XmlElement)SettingsXml.SelectSingleNode(SettingsRoot + "/" + propVal.Name);
                }
                else
                {
                    SettingNode = (XmlElement)SettingsXml.SelectSingleNode(SettingsRoot + "/" + Environment.MachineName + "/" + propVal.Name);
                }
            }
            catch
            {
                SettingNode = null;
            }

            if (SettingNode != null)
            {
                SettingNode.InnerText = propVal.SerializedValue.ToString();
            }
            else
            {
                if (IsRoaming(propVal.Property))
                {
                    SettingNode = SettingsXml.CreateElement(propVal.Name);
                    SettingNode.InnerText = propVal.SerializedValue.ToString();
                    SettingsXml.SelectSingleNode(SettingsRoot).AppendChild(SettingNode);
                }
                else
                {
                    try
                    {
                        MachineNode = (XmlElement)SettingsXml.SelectSingleNode(SettingsRoot + "/" + Environment.MachineName);
                    }
                    catch
                    {
                        MachineNode = SettingsXml.CreateElement(Environment.MachineName);
                        SettingsXml.SelectSingleNode(SettingsRoot).AppendChild(MachineNode);
                    }
                    if (MachineNode == null)
                    {
                        MachineNode = SettingsXml.CreateElement(Environment.MachineName);
                        SettingsXml.SelectSingleNode(SettingsRoot).AppendChild(MachineNode);
                    }

                    SettingNode = SettingsXml.CreateElement(propVal.Name);
                    SettingNode.InnerText = propVal.SerializedValue.ToString();
                    MachineNode.AppendChild(SettingNode);
                }
            }
        }

        /// <summary>
        /// Loops through the setting's attribute collection.  Returns true if it finds a
        /// SettingsManageabilityAttribute which is required for roaming settings.
        /// </summary>
        private bool IsRoaming(SettingsProperty prop)
        {
            // Any SettingsManageabilityAttribute counts, whatever its value. Every property in
            // Settings carries one, so all of them are stored under the root.
            Attribute attr;

            foreach (DictionaryEntry de in prop.Attributes)
            {
                attr = (Attribute)de.Value;
                if (attr is SettingsManageabilityAttribute)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// A hack to force the provider to reload the settings file.
        /// </summary>
        public void ForceReload()
        {
            _settingsXml = null;
        }

        #region Public Methods

        public override string ApplicationName
        {
            get { return Globals.ApplicationName; }
            // Assignments are ignored; the name always comes from Globals.
            set
            {
                //not needed
            }
        }

        public override void Initialize(string name, NameValueCollection config)
        {
            // Registers under the class name whatever name is passed in. That is the key
            // Settings.Reload uses to find this provider in Providers.
            base.Initialize(this.GetType().Name, config);
        }

        public override void SetPropertyValues(SettingsContext context, SettingsPropertyValueCollection collection)
        {
            foreach (SettingsPropertyValue propVal in collection)
            {
                SetValue(propVal);
            }

            // Saved once after every value is applied, writing the whole document, including
            // elements not in this collection.
            SettingsXml.Save(Globals.SettingsPath);
        }

        public override SettingsPropertyValueCollection GetPropertyValues(SettingsContext context, SettingsPropertyCollection collection)
        {
            SettingsPropertyValueCollection values = new SettingsPropertyValueCollection();
            SettingsPropertyValue value;

            foreach (SettingsProperty setting in collection)
            {
                value = new SettingsPropertyValue(setting);
                // Values go back as unchanged serialized text; the settings base class converts
                // each one to its property's type.
                value.IsDirty = false;
                value.SerializedValue = GetValue(setting);
                values.Add(value);
            }

            return values;
        }

        #endregion Public Methods
    }
}
