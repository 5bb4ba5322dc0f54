/*
 * Holds one menu entry's id, display text, canonical name, help text and optional native bitmap
 * handle, and deletes that bitmap with DeleteObject when the object is finalized. The
 * four-argument constructor passes IntPtr.Zero, which means no bitmap.
 */
using System;
using System.Windows.Forms;

namespace VelraVex
{
    public class MenuItem
    {
        int             id;
        string          item;
        string          canoicalName;
        string          helpText;
        /// <summary>
        /// This object owns the handle: a non-zero value is deleted when the object is finalized,
        /// so the caller should not delete it too.
        /// </summary>
        IntPtr          bitmap;

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public string Text
        {
            get{ return item; }
            set{ item = value; }
        }

        public string CanoicalName
        {
            get { return canoicalName; }
            set { canoicalName = value; }
        }

        public string HelpText
        {
            get { return helpText; }
            set { helpText = value; }
        }

        public IntPtr Bitmap
        {
            get { return bitmap; }
            set { bitmap = value; }
        }

        public MenuItem(int id, string text, string canoicalName, string helpText) : this(id, text, canoicalName, helpText, IntPtr.Zero)
        {
        }

        public MenuItem(int id, string text, string canoicalName, string helpText, IntPtr bitmap)
        {
            Id = id;
            Text = text;
            CanoicalName = canoicalName;
            HelpText = helpText;
            Bitmap = bitmap;
        }

        /// <summary>
        /// Runs only when the garbage collector finalizes the item, so the bitmap stays alive until
        /// then.
        /// </summary>
        ~MenuItem()
        {
            if (Bitmap != IntPtr.Zero)
            {
                NativeMethods.DeleteObject(Bitmap);
                Bitmap = IntPtr.Zero;
            }
        }
    }
}
