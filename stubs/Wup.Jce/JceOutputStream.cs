// Stand-in for the JCE codec runtime that the messages in src/ were written against.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Wup.Jce
{
    /// <summary>
    /// Writes tagged fields in the JCE binary format, numbers big-endian.
    /// </summary>
    public sealed class JceOutputStream
    {
        private readonly MemoryStream _buffer = new MemoryStream();

        public JceOutputStream()
        {
        }

        /// <summary>
        /// The bytes written so far.
        /// </summary>
        public byte[] ToByteArray()
        {
            return this._buffer.ToArray();
        }

        public void Write(bool b, int tag)
        {
            this.Write(b ? 1L : 0L, tag);
        }

        public void Write(int i, int tag)
        {
            this.Write((long)i, tag);
        }

        /// <summary>
        /// Zero as the zero type, else the narrowest integer type that holds the value.
        /// </summary>
        public void Write(long l, int tag)
        {
            if (l == 0)
            {
                this.WriteHead(JceStruct.ZERO_TAG, tag);
                return;
            }
            byte type = l >= sbyte.MinValue && l <= sbyte.MaxValue ? JceStruct.BYTE
                : l >= short.MinValue && l <= short.MaxValue ? JceStruct.SHORT
                : l >= int.MinValue && l <= int.MaxValue ? JceStruct.INT
                : JceStruct.LONG;
            this.WriteHead(type, tag);
            this.WriteNumber(l, 1 << type);
        }

        public void Write(double d, int tag)
        {
            this.WriteHead(JceStruct.DOUBLE, tag);
            this.WriteNumber(BitConverter.DoubleToInt64Bits(d), 8);
        }

        /// <summary>
        /// UTF-8 with a one-byte length up to 255 bytes, else a four-byte length; a null is not written.
        /// </summary>
        public void Write(string s, int tag, bool bUnused)
        {
            if (s == null)
            {
                return;
            }
            byte[] vData = Encoding.UTF8.GetBytes(s);
            if (vData.Length <= byte.MaxValue)
            {
                this.WriteHead(JceStruct.STRING1, tag);
                this._buffer.WriteByte((byte)vData.Length);
            }
            else
            {
                this.WriteHead(JceStruct.STRING4, tag);
                this.WriteNumber(vData.Length, 4);
            }
            this._buffer.Write(vData, 0, vData.Length);
        }

        /// <summary>
        /// Writes a message, a byte list or a list by the value's runtime type; a null is not written, and a
        /// null list element throws.
        /// </summary>
        public void Write<T>(T t, int tag)
        {
            switch (t)
            {
                case null:
                    return;
                case string s:
                    this.Write(s, tag, false);
                    return;
                case JceStruct tStruct:
                    this.WriteHead(JceStruct.STRUCT_BEGIN, tag);
                    tStruct.WriteTo(this);
                    this.WriteHead(JceStruct.STRUCT_END, 0);
                    return;
                case List<byte> vBytes:
                    this.WriteHead(JceStruct.SIMPLE_LIST, tag);
                    this.WriteHead(JceStruct.BYTE, 0);
                    this.Write(vBytes.Count, 0);
                    this._buffer.Write(vBytes.ToArray(), 0, vBytes.Count);
                    return;
                case IList vList:
                    this.WriteHead(JceStruct.LIST, tag);
                    this.Write(vList.Count, 0);
                    foreach (object oItem in vList)
                    {
                        if (oItem == null)
                        {
                            throw new ArgumentException("the list at tag " + tag + " holds a null");
                        }
                        this.Write(oItem, 0);
                    }
                    return;
                default:
                    throw new ArgumentException("cannot write a " + t.GetType().Name + " at tag " + tag);
            }
        }

        /// <summary>
        /// One byte for tags below 15, else the byte 0xF0 | type and then the tag.
        /// </summary>
        private void WriteHead(byte type, int tag)
        {
            if (tag < 15)
            {
                this._buffer.WriteByte((byte)((tag << 4) | type));
            }
            else
            {
                this._buffer.WriteByte((byte)(0xF0 | type));
                this._buffer.WriteByte((byte)tag);
            }
        }

        private void WriteNumber(long l, int iSize)
        {
            for (int i = iSize - 1; i >= 0; i--)
            {
                this._buffer.WriteByte((byte)(l >> (8 * i)));
            }
        }
    }
}
