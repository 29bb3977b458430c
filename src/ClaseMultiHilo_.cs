using System;


namespace TelveDex
{
    /// <summary>
    /// Carries one lead's details to a background thread. Every field must be set before MiSub
    /// starts, because the thread reads them only once it runs.
    /// </summary>
    class ClaseMultiHilo_
    {
        //Variables
        public string dmNombre;
        public string dmMail;
        public string dmTelefono;
        public string pDesarrolloInteres;
        public string pMedioContacto;
        public string horarioContacto;

        /// <summary>
        /// Runs on its own thread, so the request that started it may already have redirected and
        /// finished by the time the mail goes out.
        /// </summary>
        public void MiSub()
        {
            SendEmail_ swsendemai = new SendEmail_();

            try
            {

                swsendemai.EnviraCorreo(dmNombre, dmMail, dmTelefono, pDesarrolloInteres, pMedioContacto, horarioContacto);

            }

            catch (Exception)
            {

                // No caller is left to handle a failed send here, and an exception that escapes
                // this thread would end the whole worker process, so the failure stops here.

            }



        }

    }
}
