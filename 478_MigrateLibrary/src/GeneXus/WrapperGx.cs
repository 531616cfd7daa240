/*
 * Holds a wrapped T in Base; the public constructor creates it through T's parameterless
 * constructor.
 */
namespace Migrate.Library.GeneXus
{
    public class WrapperGx<T>
    {
        public T Base;
        public WrapperGx()
        {
            this.Base = (T) System.Activator.CreateInstance(typeof(T));
        }

        internal WrapperGx(T @base) => this.Base = @base;
    }
}
