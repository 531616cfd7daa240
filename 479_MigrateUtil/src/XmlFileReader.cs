/*
 * Reads a whole text file into a string and signals failure through Success instead of throwing.
 */
using System;
using System.IO;
using System.Security.Permissions;
namespace Migrate.Util
{
    public class XmlFileReader
	{
        #region Class-scope Declarations

        private bool mySuccess;
        #endregion

#region Property Procedures

        public bool Success
		{
			get
			{
				return mySuccess;
			}

			set
			{
				mySuccess = value;
			}
		}

		#endregion

		#region Constructors

        public XmlFileReader()
		{
			// Success starts true and only failures change it, so after one failed read it stays
			// false for this instance until a caller sets it back.
			mySuccess = true;
		}
		#endregion

		#region Public Member Functions

        /// <summary>
        /// On failure the returned string is the exception message instead of file content, so
        /// callers must check Success to tell the two apart.
        /// </summary>
        public  string GetXMLPlainText(string fileName)
		{
			string l_strReturn = "";

			try
			{
				StreamReader sr = new StreamReader(fileName);
				l_strReturn = sr.ReadToEnd();

				sr.Close();
			}
			catch(FileLoadException fLdEx)
			{
				l_strReturn = fLdEx.Message;
				Success = false;
			}
			catch(FileNotFoundException fNotEx)
			{
				l_strReturn = fNotEx.Message;
                Success = false;
            }
			catch (FieldAccessException fldEx)
			{
				l_strReturn = fldEx.Message;
				Success = false;
			}
			catch (Exception e)
			{
                l_strReturn = e.Message;
				Success = false;
			}

			return l_strReturn;
		}
		#endregion
	}
}
