// Stand-in for the label printer's SDK (namespace bpac), which is a device driver that can't be
// had here. A template is a text file naming one text object a line. Export draws the objects'
// texts on a white bitmap; printing appends the label to printed.txt in the current folder.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;

namespace bpac
{
    public enum ExportType { bexBmp }

    public enum PrintOptionConstants { bpoDefault, bpoAutoCut }

    public class TextObject
    {
        public string Name;
        public string Text = "";
    }

    public class DocumentClass
    {
        private List<TextObject> objects = new List<TextObject>();
        private string printer = "";
        private StringBuilder job;

        public int MarginTop { get; set; }
        public int MarginBottom { get; set; }

        public bool Open(string path)
        {
            objects.Clear();
            if (!File.Exists(path))
            {
                return false;
            }
            foreach (string line in File.ReadAllLines(path))
            {
                if (line.Trim() != "")
                {
                    objects.Add(new TextObject { Name = line.Trim() });
                }
            }
            return true;
        }

        public TextObject GetObject(string name)
        {
            return objects.Find(o => o.Name == name);
        }

        public bool SetPrinter(string name, bool fitPage)
        {
            printer = name;
            return true;
        }

        /// <summary>
        /// The real SDK renders the template's own layout; this stub ignores type, always draws 400
        /// pixels wide, stacks the object texts 30 pixels apart, and uses dpi only as the bitmap's
        /// resolution tag.
        /// </summary>
        public bool Export(ExportType type, string path, int dpi)
        {
            using (Bitmap bitmap = new Bitmap(400, 40 + 30 * objects.Count))
            {
                bitmap.SetResolution(dpi, dpi);
                using (Graphics g = Graphics.FromImage(bitmap))
                using (Font font = new Font(FontFamily.GenericSansSerif, 18, GraphicsUnit.Pixel))
                {
                    g.Clear(Color.White);
                    for (int i = 0; i < objects.Count; i++)
                    {
                        g.DrawString(objects[i].Text, font, Brushes.Black, 10, 20 + 30 * i);
                    }
                }
                using (FileStream file = new FileStream(path, FileMode.Create))
                {
                    bitmap.Save(file, ImageFormat.Bmp);
                }
            }
            return true;
        }

        public bool StartPrint(string docName, PrintOptionConstants option)
        {
            job = new StringBuilder();
            return true;
        }

        public bool PrintOut(int copies, PrintOptionConstants option)
        {
            for (int i = 0; i < copies; i++)
            {
                job.AppendLine(printer);
                foreach (TextObject o in objects)
                {
                    job.AppendLine(o.Name + ": " + o.Text);
                }
            }
            return true;
        }

        public bool EndPrint()
        {
            File.AppendAllText("printed.txt", job.ToString(), new UTF8Encoding(false));
            return true;
        }

        public bool Close()
        {
            objects.Clear();
            return true;
        }
    }
}
