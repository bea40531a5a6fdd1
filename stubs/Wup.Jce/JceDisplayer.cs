// Stand-in for the JCE codec runtime that the messages in src/ were written against.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace Wup.Jce
{
    /// <summary>
    /// Prints fields one a line as name: value, indented one tab a level.
    /// </summary>
    public sealed class JceDisplayer
    {
        private readonly StringBuilder _sb;

        private readonly int _level;

        public JceDisplayer(StringBuilder sb, int level)
        {
            this._sb = sb;
            this._level = level;
        }

        public void Display(bool b, string fieldName)
        {
            this.Line(fieldName, b ? "true" : "false");
        }

        public void Display(int i, string fieldName)
        {
            this.Line(fieldName, i.ToString(CultureInfo.InvariantCulture));
        }

        public void Display(long l, string fieldName)
        {
            this.Line(fieldName, l.ToString(CultureInfo.InvariantCulture));
        }

        public void Display(double d, string fieldName)
        {
            this.Line(fieldName, d.ToString("R", CultureInfo.InvariantCulture));
        }

        public void Display(string s, string fieldName)
        {
            this.Line(fieldName, s ?? "null");
        }

        /// <summary>
        /// The count, then each element one level deeper under its index.
        /// </summary>
        public void Display<T>(List<T> v, string fieldName)
        {
            if (v == null)
            {
                this.Line(fieldName, "null");
                return;
            }
            this.Line(fieldName, v.Count.ToString(CultureInfo.InvariantCulture));
            JceDisplayer _ds = new JceDisplayer(this._sb, this._level + 1);
            for (int i = 0; i < v.Count; i++)
            {
                string sName = i.ToString(CultureInfo.InvariantCulture);
                object oItem = v[i];
                switch (oItem)
                {
                    case JceStruct tStruct:
                        _ds.Display(tStruct, sName);
                        break;
                    case IFormattable fValue:
                        _ds.Line(sName, fValue.ToString(null, CultureInfo.InvariantCulture));
                        break;
                    default:
                        _ds.Line(sName, oItem == null ? "null" : oItem.ToString());
                        break;
                }
            }
        }

        /// <summary>
        /// The name, then the message's fields one level deeper.
        /// </summary>
        public void Display<T>(T t, string fieldName) where T : JceStruct
        {
            if (t == null)
            {
                this.Line(fieldName, "null");
                return;
            }
            this.Line(fieldName, null);
            t.Display(this._sb, this._level + 1);
        }

        private void Line(string fieldName, string sValue)
        {
            this._sb.Append('\t', this._level).Append(fieldName).Append(':');
            if (sValue != null)
            {
                this._sb.Append(' ').Append(sValue);
            }
            this._sb.Append('\n');
        }
    }
}
