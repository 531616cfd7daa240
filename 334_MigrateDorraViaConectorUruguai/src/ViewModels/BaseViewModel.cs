using System;
using System.ComponentModel;
using System.Linq.Expressions;

namespace Migrate.DorraVia.Conector.Uruguai.ViewModels
{
    /// <summary>
    /// Base for view models that raise PropertyChanged by name or from a property expression.
    /// </summary>
    public class BaseViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged(String prop)
        {
            // With no subscribers nothing is raised.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(prop));
            }
        }

        /// <summary>
        /// Ele notifica a alteração da propriedade que foi passada
        /// </summary>
        /// <typeparam name="T">Tipo do objeto da Expression</typeparam>
        /// <param name="exp">Expression que recebe o nome da propriedade</param>
        protected void NotifyPropertyChanged<T>(Expression<Func<T, Object>> exp)
        {
            if (PropertyChanged != null)
            {
                // Only a body that is a member access, or a conversion of one, yields a name; any
                // other body raises nothing.
                MemberExpression memberExp = exp.Body as MemberExpression;
                if (memberExp == null && exp.Body is UnaryExpression)
                    memberExp = ((UnaryExpression)exp.Body).Operand as MemberExpression;

                if (memberExp != null)
                    NotifyPropertyChanged(memberExp.Member.Name);
            }
        }

        /// <summary>
        /// Ele notifica a alteração da propriedade que foi passada
        /// </summary>
        /// <param name="exp">Expression que recebe o nome da propriedade</param>
        protected void NotifyPropertyChanged(Expression<Func<Object>> exp)
        {
            if (PropertyChanged != null)
            {
                MemberExpression memberExp = exp.Body as MemberExpression;
                if (memberExp == null && exp.Body is UnaryExpression)
                    memberExp = ((UnaryExpression)exp.Body).Operand as MemberExpression;

                if (memberExp != null)
                    NotifyPropertyChanged(memberExp.Member.Name);
            }
        }
    }
}
