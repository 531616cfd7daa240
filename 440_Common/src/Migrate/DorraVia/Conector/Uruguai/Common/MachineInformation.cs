/*
 * Holds two unrelated helpers. GetMacAddress returns the physical address of the first network
 * adapter that is up, has neither "Pseudo" nor "Virtual" in its name in any case, and reports a
 * non-empty address. The rest is a small option type. Optional builds values, and Option<T>
 * carries a value with a HasValue flag set when that value is non-null. Some<T> wraps a value that
 * must not be null and converts implicitly to Option<T> and back to T.
 */
using System;
using System.Linq;
using System.Net.NetworkInformation;

namespace Migrate.DorraVia.Conector.Uruguai.Common
{
    public static class MachineInformation
    {
        public static System.Net.NetworkInformation.PhysicalAddress GetMacAddress()
        {
            //regra de IMEI que sobe no campo MAC em execuções SEFAZ (RJ):
            //1. Adaptador de Rede Local com status OperationalStatus de Up, ou seja, ativo
            //2. Adaptador de Rede deve ser diferente de "Pseudo"
            //3. Adaptador de Rede deve ser diferente de "Virtual"

            var macItem = NetworkInterface.GetAllNetworkInterfaces()
                .Where(x => x.OperationalStatus == OperationalStatus.Up && 
                            x.Name.IndexOf("Pseudo", StringComparison.InvariantCultureIgnoreCase) == -1 && 
                            x.Name.IndexOf("Virtual", StringComparison.InvariantCultureIgnoreCase) == -1)
                .Where(x => !string.IsNullOrEmpty(x.GetPhysicalAddress().ToString()))
                .FirstOrDefault();

            // Returns null when no adapter passes the filters, so callers must check before using
            // the address.
            return macItem == null ? null : macItem.GetPhysicalAddress();
        }
    }

    public static class Optional
    {
        public static Some<T> Some<T>(T value)
        {
            return new Some<T> (value);
        }

        public static Option<T> Option<T>(T value)
        {
            return (Option<T>)value;
        }
    }

    public struct Option<T>
    {
        readonly T value;
        public readonly bool HasValue;

        public Option (T value)
        {
            this.value = value;
            // For non-nullable value types the comparison with null is always false, so HasValue
            // is true. Only a default-constructed Option, such as None, has it false.
            HasValue = value != null;
        }

        public static Option<T> Some (T value)
        {
            return new Option<T> (value);
        }

        public static implicit operator Option<T>(T value)
        {
            // Null becomes None, so Option<string> o = null yields HasValue false rather than an
            // exception.
            if (value == null) return Option<T>.None;

            return Option<T>.Some (value);
        }

        public static Option<T> None = new Option<T>();

        public T Else(T value)
        {
            if (HasValue) return this.value;

            return value;
        }

        public void Match(Action<T> Some, Action None)
        {
            if (HasValue ) Some(value);
            else None();
        }

        /// <summary>
        /// Both branches of Match&lt;R&gt; pass through here. A delegate that returns null throws
        /// ArgumentNullException instead of handing null to the caller.
        /// </summary>
        private R CheckNull<R>(R value)
        {
            if (value == null) throw new ArgumentNullException(String.Format("Option<{0}>", typeof(T).Name),
                  String.Format("Valor nulo em Option<{0}> ", typeof(T).Name));

            return value;
        }

        public R Match<R>(Func<T, R> Some, Func<R> None)
        {
            if (HasValue) return CheckNull(Some(value));
            else return CheckNull(None());
        }
    }

    public struct Some<T>
    {
        T value;

        /// <summary>
        /// Initialized is true only when the constructor ran; default(Some&lt;T&gt;) leaves it
        /// false with a default value inside.
        /// </summary>
        public bool Initialized;

        public Some (T value)
        {
            if (value == null) {
                throw new ArgumentNullException(String.Format("Some<{0}>", typeof(T).Name),
                    String.Format("Valor nulo em Some<{0}>", typeof(T).Name));
            }

            this.value = value;
            this.Initialized = true;
        }

        public static implicit operator Option<T>(Some<T> value)
        {
            return Option<T>.Some(value.value);
        }

        /// <summary>
        /// This conversion runs the constructor, so converting a null reference throws.
        /// </summary>
        public static implicit operator Some<T>(T value)
        {
            return new Some<T>(value);
        }

        public static implicit operator T(Some<T> value)
        {
            return value.value;
        }
    }
}
