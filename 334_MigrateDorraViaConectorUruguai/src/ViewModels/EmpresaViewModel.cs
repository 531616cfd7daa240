/*
 * Edits one company's input and output directories and its own-settings flag, plus the directory
 * settings of each of its branches, and writes them back. The constructor copies the entity's
 * values into private backing properties and wraps every branch from GetFiliais in a
 * FilialViewModel. Bound views then change the public properties, which raise change
 * notifications. Edits stay in the view models until AlterarEmpresa copies them into the Empresa
 * and Filial entities, creates missing directories and updates the rows.
 */
using System.Linq;
using Migrate.DorraVia.Conector.Uruguai.Entidades;
using Migrate.DorraVia.Conector.Uruguai.Service;
using System.Collections.ObjectModel;
using System.IO;

namespace Migrate.DorraVia.Conector.Uruguai.ViewModels
{
    public class EmpresaViewModel : BaseViewModel
    {
        public EmpresaViewModel(Empresa emp)
        {
            // The connection opened here is used only to load the branches for the Filiais
            // collection.
            var db = DB.GetConnection();
            // Values go to the backing members rather than the public setters, so no change
            // notifications are raised while the object is being built.
            Empresa = emp;
            dirEntrada = emp.DiretorioEntrada;
            dirSaida = emp.DiretorioSaida;
            usarConfEmp = emp.UsarConfigEmpresa;
            Rut = emp.IdentificacaoNacional;
            Nome = emp.RazaoSocial;

            Filiais = new ObservableCollection<FilialViewModel>(emp.GetFiliais(db).Select(x => new FilialViewModel(x)).ToList());
        }

        private string rut { get; set; }
        public string Rut
        {
            get { return rut; }
            set
            {
                // The notification fires only on a real change; every setter in this file follows
                // the same pattern.
                if (value != rut)
                {
                    rut = value;
                    NotifyPropertyChanged("Rut");
                }
            }
        }

        private string nome { get; set; }
        public string Nome
        {
            get { return nome; }
            set
            {
                if (value != nome)
                {
                    nome = value;
                    NotifyPropertyChanged("Nome");
                }
            }
        }

        public Empresa Empresa { get; set; }

        private string dirEntrada { get; set; }
        private string dirSaida { get; set; }

        public string DiretorioEntrada
        {
            get { return dirEntrada; }
            set
            {
                if (value != dirEntrada)
                {
                    dirEntrada = value;
                    NotifyPropertyChanged("DiretorioEntrada");
                }
            }
        }
        public string DiretorioSaida
        {
            get { return dirSaida; }
            set
            {
                if (value != dirSaida)
                {
                    dirSaida = value;
                    NotifyPropertyChanged("DiretorioSaida");
                }
            }
        }

        private bool usarConfEmp { get; set; }
        public bool UsarConfEmpresa
        {
            get { return usarConfEmp; }
            set
            {
                if (value != usarConfEmp)
                {
                    usarConfEmp = value;
                    NotifyPropertyChanged("UsarConfEmpresa");
                }
            }
        }

        /// <summary>
        /// The edited values are copied onto the Empresa entity before any directories are created,
        /// because the checks below read the entity's fields. The company row is updated next, and
        /// then each branch goes through the same copy, directory creation and update in turn.
        /// </summary>
        public void AlterarEmpresa()
        {
            DB.WithConnection(db =>
            {
                Empresa.DiretorioEntrada = DiretorioEntrada;
                Empresa.DiretorioSaida = DiretorioSaida;
                Empresa.UsarConfigEmpresa = UsarConfEmpresa;
                // Company directories are created only when the company uses its own settings.
                // Null or empty paths are skipped, and Directory.CreateDirectory also creates any
                // missing parent folders.
                if (UsarConfEmpresa)
                {
                    if(!string.IsNullOrEmpty(Empresa.DiretorioEntrada) && !Directory.Exists(Empresa.DiretorioEntrada))
                    {
                        Directory.CreateDirectory(Empresa.DiretorioEntrada);
                    }
                    if (!string.IsNullOrEmpty(Empresa.DiretorioSaida) && !Directory.Exists(Empresa.DiretorioSaida))
                    {
                        Directory.CreateDirectory(Empresa.DiretorioSaida);
                    }
                }
                db.Update(Empresa);
                // Branch directories are created whether or not UsarConfigFilial is set, as long
                // as the path is not null or empty. Each branch row is updated only after its
                // directories exist.
                Filiais.ToList().ForEach(x =>
                {
                    x.Filial.DiretorioEntrada = x.DiretorioEntrada;
                    x.Filial.DiretorioSaida = x.DiretorioSaida;
                    if(!string.IsNullOrEmpty(x.Filial.DiretorioEntrada) && !Directory.Exists(x.Filial.DiretorioEntrada))
                    {
                        Directory.CreateDirectory(x.Filial.DiretorioEntrada);
                    }
                    if(!string.IsNullOrEmpty(x.Filial.DiretorioSaida) && !Directory.Exists(x.Filial.DiretorioSaida))
                    {
                        Directory.CreateDirectory(x.Filial.DiretorioSaida);
                    }
                    x.Filial.UsarConfigFilial = x.UsarConfigFilial;
                    db.Update(x.Filial);
                });
            });
        }

        public ObservableCollection<FilialViewModel> Filiais { get; set; }
    }

    /// <summary>
    /// Holds a Filial entity together with editable copies of its directory paths and flag. The
    /// entity itself changes only when EmpresaViewModel.AlterarEmpresa copies these values back.
    /// </summary>
    public class FilialViewModel : BaseViewModel
    {
        public FilialViewModel(Filial f)
        {
            Filial = f;
            dirEntrada = f.DiretorioEntrada;
            dirSaida = f.DiretorioSaida;
            usarConfigFilial = f.UsarConfigFilial;
        }
        /// <summary>
        /// Public field that AlterarEmpresa reads to reach the entity being edited.
        /// </summary>
        public Filial Filial;

        private string dirEntrada { get; set; }
        private string dirSaida { get; set; }
        private bool usarConfigFilial { get; set; }

        public string DiretorioEntrada
        {
            get { return dirEntrada; }
            set
            {
                if (value != dirEntrada)
                {
                    dirEntrada = value;
                    NotifyPropertyChanged("DiretorioEntrada");
                }
            }
        }
        public string DiretorioSaida
        {
            get { return dirSaida; }
            set
            {
                if (value != dirSaida)
                {
                    dirSaida = value;
                    NotifyPropertyChanged("DiretorioSaida");
                }
            }
        }
        public bool UsarConfigFilial
        {
            get { return usarConfigFilial; }
            set
            {
                if (value != usarConfigFilial)
                {
                    usarConfigFilial = value;
                    NotifyPropertyChanged("UsarConfigFilial");
                }
            }
        }

        public override string ToString()
        {
            return Filial.ToString();
        }
    }
}
