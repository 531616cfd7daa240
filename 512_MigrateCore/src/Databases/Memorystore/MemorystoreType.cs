/*
 * A type-safe enumeration of memorystore kinds: each kind is an instance carrying a byte value and
 * a display name. Equality, hashing and the == and != operators compare only the byte value.
 */
using System;
using System.Collections.Generic;

namespace Migrate.Core.Databases.Memorystore
{
    public class MemorystoreType : IEquatable<MemorystoreType>
    {
        private readonly byte Value;
        private readonly string Name;

        /// <summary>
        /// Every read returns a fresh instance, and these instances still compare equal because
        /// only Value is compared.
        /// </summary>
        public static MemorystoreType Redis { get => new MemorystoreType(0, "Redis"); }
        /// <summary>
        /// Leaves Value at 0 and Name null, so such an instance equals Redis while ToString returns
        /// null.
        /// </summary>
        public MemorystoreType()
        {
        }
        public override string ToString() => Name;
        private MemorystoreType(byte value, string name)
        {
            Value = value;
            Name = name;
        }
        public override bool Equals(object obj)
        {
            return Equals(obj as MemorystoreType);
        }

        public bool Equals(MemorystoreType other)
        {
            return other != null &&
                   Value == other.Value;
        }

        public override int GetHashCode()
        {
            return -1937169414 + Value.GetHashCode();
        }
        public static bool operator ==(MemorystoreType left, MemorystoreType right)
        {
            return EqualityComparer<MemorystoreType>.Default.Equals(left, right);
        }

        public static bool operator !=(MemorystoreType left, MemorystoreType right)
        {
            return !(left == right);
        }
    }
}
