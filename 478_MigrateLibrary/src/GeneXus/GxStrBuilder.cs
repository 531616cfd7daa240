/*
 * Thin wrapper over one StringBuilder that the instance keeps for its lifetime; Clear empties it
 * for reuse and IsEmpty just checks Length.
 */
using System;
using System.Linq;
using System.Text;

namespace Migrate.Library.GeneXus
{
    public class GxStrBuilder
    {
        private StringBuilder sb = new StringBuilder();
        
        public int Length {
            get => sb.Length;
        }
        
        public int MaxCapacity {
            get => sb.MaxCapacity;
        }

        public void Append(string value)
        {
            sb.Append(value);
        }
        
        public void AppendLine(string value)
        {
            sb.AppendLine(value);
        }
               
        /// <summary>
        /// StringBuilder.Replace throws for a null or empty oldValue; a null newValue removes each
        /// match.
        /// </summary>
        public void Replace(string oldValue, string newValue)
        {
            sb.Replace(oldValue, newValue);
        }
        
        public override string ToString()
        {
            return sb.ToString();
        }
        
        public void Clear()
        {
            sb.Clear();
        }

        public bool IsEmpty()
        {
            return Length == 0;
        }
    }
}
