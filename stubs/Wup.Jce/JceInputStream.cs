// Stand-in for the JCE codec runtime that the messages in src/ were written against.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Wup.Jce
{
    /// <summary>
    /// Reads tagged fields in the JCE binary format. An absent tag gives back the value passed in.
    /// </summary>
    public sealed class JceInputStream
    {
        private readonly byte[] _vData;

        private int _iPos;

        public JceInputStream(byte[] vData)
        {
            this._vData = vData;
        }

        public bool Read(bool b, int tag, bool isRequire)
        {
            return this.ReadNumber(b ? 1 : 0, tag, isRequire, JceStruct.BYTE) != 0;
        }

        public int Read(int i, int tag, bool isRequire)
        {
            return (int)this.ReadNumber(i, tag, isRequire, JceStruct.INT);
        }

        public long Read(long l, int tag, bool isRequire)
        {
            return this.ReadNumber(l, tag, isRequire, JceStruct.LONG);
        }

        public double Read(double d, int tag, bool isRequire)
        {
            byte type;
            if (!this.SkipToTag(tag, isRequire, out type))
            {
                return d;
            }
            switch (type)
            {
                case JceStruct.ZERO_TAG:
                    return 0;
                case JceStruct.FLOAT:
                    return BitConverter.Int32BitsToSingle((int)this.ReadBody(4));
                case JceStruct.DOUBLE:
                    return BitConverter.Int64BitsToDouble(this.ReadBody(8));
                default:
                    throw new InvalidDataException("type " + type + " at tag " + tag + " is not a double");
            }
        }

        public string Read(string s, int tag, bool isRequire)
        {
            return this.Read<string>(s, tag, isRequire);
        }

        /// <summary>
        /// Reads a message or a list as a new instance of T, which replaces the value passed in.
        /// </summary>
        public T Read<T>(T t, int tag, bool isRequire)
        {
            byte type;
            if (!this.SkipToTag(tag, isRequire, out type))
            {
                return t;
            }
            return (T)this.ReadValue(typeof(T), type);
        }

        /// <summary>
        /// Reads the body of a field whose head is already taken, as an instance of tType.
        /// </summary>
        private object ReadValue(Type tType, byte type)
        {
            if (tType == typeof(string))
            {
                this.Expect(type == JceStruct.STRING1 || type == JceStruct.STRING4, type, tType);
                int iLength = this.ReadStringLength(type);
                return Encoding.UTF8.GetString(this._vData, this.Take(iLength), iLength);
            }
            if (typeof(JceStruct).IsAssignableFrom(tType))
            {
                this.Expect(type == JceStruct.STRUCT_BEGIN, type, tType);
                JceStruct tStruct = (JceStruct)Activator.CreateInstance(tType);
                tStruct.ReadFrom(this);
                this.SkipToStructEnd();
                return tStruct;
            }
            if (tType == typeof(List<byte>))
            {
                this.Expect(type == JceStruct.SIMPLE_LIST, type, tType);
                this.ReadHead(out type);
                int iCount = this.ReadCount();
                return new List<byte>(new ArraySegment<byte>(this._vData, this.Take(iCount), iCount));
            }
            if (tType.IsGenericType && tType.GetGenericTypeDefinition() == typeof(List<>))
            {
                this.Expect(type == JceStruct.LIST, type, tType);
                Type tItemType = tType.GetGenericArguments()[0];
                IList vList = (IList)Activator.CreateInstance(tType);
                for (int i = this.ReadCount(); i > 0; i--)
                {
                    this.SkipToTag(0, true, out type);
                    vList.Add(this.ReadValue(tItemType, type));
                }
                return vList;
            }
            throw new InvalidDataException("cannot read a " + tType.Name);
        }

        /// <summary>
        /// Accepts the zero type and the integer types up to iMaxType; a wider or other type throws.
        /// </summary>
        private long ReadNumber(long l, int tag, bool isRequire, byte iMaxType)
        {
            byte type;
            if (!this.SkipToTag(tag, isRequire, out type))
            {
                return l;
            }
            if (type == JceStruct.ZERO_TAG)
            {
                return 0;
            }
            if (type > iMaxType)
            {
                throw new InvalidDataException("type " + type + " at tag " + tag + " does not fit the integer read");
            }
            return this.ReadBody(1 << type);
        }

        /// <summary>
        /// A string's byte length: one unsigned byte for the short form, four bytes for the long one.
        /// </summary>
        private int ReadStringLength(byte type)
        {
            return (int)(type == JceStruct.STRING1 ? this.ReadBody(1) & 0xFF : this.ReadBody(4));
        }

        private int ReadCount()
        {
            int iCount = this.Read(0, 0, true);
            if (iCount < 0)
            {
                throw new InvalidDataException("negative count " + iCount);
            }
            return iCount;
        }

        /// <summary>
        /// Skips the fields before the tag. False, with nothing taken, at a larger tag, a struct end or the
        /// end of the data.
        /// </summary>
        private bool SkipToTag(int tag, bool isRequire, out byte type)
        {
            while (this._iPos < this._vData.Length)
            {
                int iStart = this._iPos;
                int iTag = this.ReadHead(out type);
                if (type == JceStruct.STRUCT_END || iTag > tag)
                {
                    this._iPos = iStart;
                    break;
                }
                if (iTag == tag)
                {
                    return true;
                }
                this.SkipField(type);
            }
            if (isRequire)
            {
                throw new InvalidDataException("required tag " + tag + " is missing");
            }
            type = 0;
            return false;
        }

        private void SkipToStructEnd()
        {
            byte type;
            this.ReadHead(out type);
            while (type != JceStruct.STRUCT_END)
            {
                this.SkipField(type);
                this.ReadHead(out type);
            }
        }

        /// <summary>
        /// Skips the body of a field of any type whose head is already taken.
        /// </summary>
        private void SkipField(byte type)
        {
            switch (type)
            {
                case JceStruct.BYTE:
                case JceStruct.SHORT:
                case JceStruct.INT:
                case JceStruct.LONG:
                    this.Take(1 << type);
                    break;
                case JceStruct.FLOAT:
                    this.Take(4);
                    break;
                case JceStruct.DOUBLE:
                    this.Take(8);
                    break;
                case JceStruct.STRING1:
                case JceStruct.STRING4:
                    this.Take(this.ReadStringLength(type));
                    break;
                case JceStruct.MAP:
                case JceStruct.LIST:
                    int iFields = this.ReadCount() * (type == JceStruct.MAP ? 2 : 1);
                    for (int i = 0; i < iFields; i++)
                    {
                        this.ReadHead(out type);
                        this.SkipField(type);
                    }
                    break;
                case JceStruct.STRUCT_BEGIN:
                    this.SkipToStructEnd();
                    break;
                case JceStruct.STRUCT_END:
                case JceStruct.ZERO_TAG:
                    break;
                case JceStruct.SIMPLE_LIST:
                    this.ReadHead(out type);
                    this.Take(this.ReadCount());
                    break;
                default:
                    throw new InvalidDataException("unknown type " + type);
            }
        }

        /// <summary>
        /// Takes a head and returns its tag, which follows in a second byte when the first holds 15.
        /// </summary>
        private int ReadHead(out byte type)
        {
            byte b = this._vData[this.Take(1)];
            type = (byte)(b & 0x0F);
            int iTag = b >> 4;
            return iTag == 15 ? this._vData[this.Take(1)] : iTag;
        }

        /// <summary>
        /// A signed big-endian number of iSize bytes.
        /// </summary>
        private long ReadBody(int iSize)
        {
            int iStart = this.Take(iSize);
            long l = (sbyte)this._vData[iStart];
            for (int i = 1; i < iSize; i++)
            {
                l = (l << 8) | this._vData[iStart + i];
            }
            return l;
        }

        /// <summary>
        /// Moves past iCount bytes and returns where they start.
        /// </summary>
        private int Take(int iCount)
        {
            if (iCount < 0 || iCount > this._vData.Length - this._iPos)
            {
                throw new EndOfStreamException("need " + iCount + " bytes at " + this._iPos);
            }
            int iStart = this._iPos;
            this._iPos += iCount;
            return iStart;
        }

        private void Expect(bool bMatches, byte type, Type tType)
        {
            if (!bMatches)
            {
                throw new InvalidDataException("type " + type + " cannot be read as a " + tType.Name);
            }
        }
    }
}
