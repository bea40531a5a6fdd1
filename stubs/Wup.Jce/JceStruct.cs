// Stand-in for the JCE codec runtime that the messages in src/ were written against.
using System.Text;

namespace Wup.Jce
{
    /// <summary>
    /// Base of every message: writes, reads and prints its own tagged fields.
    /// </summary>
    public abstract class JceStruct
    {
        /// <summary>
        /// Type codes of the tagged binary format.
        /// </summary>
        internal const byte BYTE = 0;
        internal const byte SHORT = 1;
        internal const byte INT = 2;
        internal const byte LONG = 3;
        internal const byte FLOAT = 4;
        internal const byte DOUBLE = 5;
        internal const byte STRING1 = 6;
        internal const byte STRING4 = 7;
        internal const byte MAP = 8;
        internal const byte LIST = 9;
        internal const byte STRUCT_BEGIN = 10;
        internal const byte STRUCT_END = 11;
        internal const byte ZERO_TAG = 12;
        internal const byte SIMPLE_LIST = 13;

        public abstract void WriteTo(JceOutputStream _os);

        public abstract void ReadFrom(JceInputStream _is);

        public abstract void Display(StringBuilder _os, int _level);
    }
}
