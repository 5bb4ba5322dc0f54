/*
 * Holds one key plus Ctrl, Alt and Shift flags, built from a key event or from the comma-separated
 * text that ToString writes. Register and Unregister add or remove it as a system-wide hotkey on a
 * form. The form's GetHashCode is the hotkey id, so both calls must be given the same form. ==
 * compares the four fields by value, and Equals delegates to it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using User32;

namespace VelraVex
{
    public class Hotkey
    {
        public Keys Key { get; set; }
        public bool Ctrl { get; set; }
        public bool Alt { get; set; }
        public bool Shift { get; set; }
        /// <summary>
        /// Number of modifiers held, from 0 to 3.
        /// </summary>
        public int ModifierCount {
            get 
            {
                int modifierCount = 0;

                if (this.Ctrl)
                    modifierCount++;
                if (this.Alt)
                    modifierCount++;
                if (this.Shift)
                    modifierCount++;

                return modifierCount;
            }
        }

        public Hotkey(KeyEventArgs keyEvent)
        {
            Key = keyEvent.KeyCode;
            Ctrl = keyEvent.Control;
            Alt = keyEvent.Alt;
            Shift = keyEvent.Shift;
        }

        /// <summary>
        /// Needs exactly four comma-separated parts, for example "V,True,False,True". The first
        /// character of part one is cast to Keys, which works when the key code equals the
        /// character ('V' is 86, Keys.V). The other parts go through Convert.ToBoolean, which
        /// accepts True/False in any case and throws FormatException on other text.
        /// </summary>
        public Hotkey(string hotKeyString)
        {
            string[] parts = hotKeyString.Split(',');
            if (parts.Count() == 4)
            {
                Key = (Keys)parts[0][0];
                Ctrl = Convert.ToBoolean(parts[1]);
                Alt = Convert.ToBoolean(parts[2]);
                Shift = Convert.ToBoolean(parts[3]);
            }
            else
                throw new Exception("Invalid hot key string.");
        }

        /// <summary>
        /// Register this hot key
        /// </summary>
        /// <param name="listeningForm">The form that will intercept the hotkey messages.  This form must handle the WM_HOTKEY message.</param>
        /// <returns>An error code of 0 means the hotkey was successfully registered.  Any other return code is a system error code.</returns>
        public int Register(Form listeningForm)
        {
            // Flags are ORed together, so Ctrl+Shift gives MOD_CONTROL | MOD_SHIFT.
            int modifiers = 0;

            if (Ctrl)
                modifiers = modifiers | (int)Functions.KeyModifier.MOD_CONTROL;
            if (Alt)
                modifiers = modifiers | (int)Functions.KeyModifier.MOD_ALT;
            if (Shift)
                modifiers = modifiers | (int)Functions.KeyModifier.MOD_SHIFT;

            if(!Functions.RegisterHotKey(listeningForm.Handle, listeningForm.GetHashCode(), (uint)modifiers, (uint)Key))
                return Marshal.GetLastWin32Error();
            else
                return 0;
        }

        public void Unregister(Form listeningForm)
        {
            Functions.UnregisterHotKey(listeningForm.Handle, listeningForm.GetHashCode());
        }

        /// <summary>
        /// Writes the same format the string constructor parses, for example Keys.V with Ctrl and
        /// Shift gives "V,True,False,True".
        /// </summary>
        public override string ToString()
        {
            return (char)Key + "," + Ctrl + "," + Alt + "," + Shift;
        }

        // Equality comparison based on the MSDN article "Guidelines for Overloading Equals()".
        public static bool operator ==(Hotkey hk1, Hotkey hk2)
        {
            // The object casts below avoid calling this operator recursively. Two nulls are equal
            // through ReferenceEquals.
            if (object.ReferenceEquals(hk1, hk2))
                return true;

            if (((object)hk1 == null) || ((object)hk2 == null))
                return false;

            return ((hk1.Key == hk2.Key) && (hk1.Ctrl == hk2.Ctrl) && (hk1.Alt == hk2.Alt) && (hk1.Shift == hk2.Shift));
        }

        public static bool operator !=(Hotkey hk1, Hotkey hk2)
        {
            return !(hk1 == hk2);
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            if (!(obj is Hotkey))
                return false;

            Hotkey hk = (Hotkey)obj;

            return (this == hk);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
