// Stand-in for the company's general-functions library (FuncionesGenerales10), which cannot be
// had here. Only the member that the site calls.
namespace FuncionesGenerales10
{
    using System.Text.RegularExpressions;

    public class Validaciones
    {
        /// <summary>
        /// True when the text is one address of the form user@domain.tld.
        /// </summary>
        public bool Valida_Email(string email)
        {
            return email != null && Regex.IsMatch(email, @"^[\w.+-]+@[\w-]+(\.[\w-]+)*\.[A-Za-z]{2,}$");
        }
    }
}
