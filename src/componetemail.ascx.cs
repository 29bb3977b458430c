/*
 * Takes a contact request from a form, checks that a contact channel is ticked and that the e-mail
 * is well formed, then inserts a contact record through one web service and its extra fields
 * through another. Only when the second service answers with a leading 1 does it start a
 * notification send on a separate thread and redirect to tkp.aspx. Any exception along the way,
 * the two validation messages included, stops the handler and is shown in lbl_ErrorMsg.
 */
namespace TelveDex
{
    using System;
    using System.Data;
    using System.Threading;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    public class componetemail : System.Web.UI.UserControl
    {
        protected TextBox txtName;
        protected TextBox txt_Telefono;
        protected TextBox txtMail;
        protected DropDownList ddSuitInteres;
        protected HtmlInputCheckBox flexCheck_whatsapp;
        protected HtmlInputCheckBox flexCheck_call;
        protected HtmlInputCheckBox flexCheck_envelope;
        protected DropDownList ddHorario;
        protected HtmlInputCheckBox acept;
        protected Button btnAceptar;
        protected Label lbl_ErrorMsg;

        private FuncionesGenerales10.Validaciones pb_FGValidacion = null;
        private TelveDex.swCorreoContacto.swCorreoContacto swConSit = null;       
        private TelveDex.sw_TBL_CONTACTO_ADICIONALES.sw_TBL_CONTACTO_ADICIONALES swDatAdicionales = null;
        /// <summary>
        /// Read when the control is constructed, so a missing DBDATPERSIT entry fails before any
        /// handler runs; only the extra-fields call uses it.
        /// </summary>
        string DataBase = System.Configuration.ConfigurationManager.ConnectionStrings["DBDATPERSIT"].ConnectionString;
        string User = "USERWEB";
        protected void Page_Load(object sender, EventArgs e)
        {
            // Binding only on the first request keeps a postback from resetting the hour the user
            // picked before the click handler reads it.
            if (!IsPostBack) setHorarioContacto();
        }

        /// <summary>
        /// Fills ddHorario with half-hour slots whose text and value are the same. The loop adds
        /// two rows per hour while num goes from 7 to 20, giving 28 items from 07:00 through 20:30,
        /// and binds them once num reaches 21.
        /// </summary>
        private void setHorarioContacto()
        {
            DataTable table = new DataTable();
            table.Columns.Add("ID");
            table.Columns.Add("Desc");
            int num = 7;
            while (true)
            {
                if (num > 20)
                {
                    this.ddHorario.DataSource = table;
                    this.ddHorario.DataTextField = "Desc";
                    this.ddHorario.DataValueField = "ID";
                    this.ddHorario.DataBind();
                    return;
                }
                table.Rows.Add(new object[] { num.ToString().PadLeft(2, '0') + ":00", num.ToString().PadLeft(2, '0') + ":00" });
                table.Rows.Add(new object[] { num.ToString().PadLeft(2, '0') + ":30", num.ToString().PadLeft(2, '0') + ":30" });
                num++;
            }
        }

        protected void btnAceptar_Click(object sender, EventArgs e)
        {

            this.lbl_ErrorMsg.Visible = false;
            swConSit = new TelveDex.swCorreoContacto.swCorreoContacto();
            string iTBL_CONTACTO = string.Empty;
            string ldatosadicionales = string.Empty;
            string CamposAdicionales;
            // Begins with the ¬39| prefix so it can be appended straight after the hour in
            // CamposAdicionales; each ticked channel then adds its word.
            string MediodeContacto = "¬39|";
            string porweb = "";

            try
            {
                this.pb_FGValidacion = new FuncionesGenerales10.Validaciones();
                this.swConSit = new TelveDex.swCorreoContacto.swCorreoContacto();
                swDatAdicionales = new TelveDex.sw_TBL_CONTACTO_ADICIONALES.sw_TBL_CONTACTO_ADICIONALES();
                string resDatosAdicionales = string.Empty;

                //  valores por default 

                string ContPost11 = "46";

                string ContPost13 = "107";
                string ContPost20 = "0";

                //  valores  

                string nombrecontacto = txtName.Text;
                string TelefonoContacto = txt_Telefono.Text;
                string CorreoElectronicoContacto = txtMail.Text;
                string DesarrolloInteres = ddSuitInteres.SelectedValue;
                bool EssWhatsapp = flexCheck_whatsapp.Checked;
                bool EssCall = flexCheck_call.Checked;
                bool EssEnvelope = flexCheck_envelope.Checked;
                string HorariodeContacto = ddHorario.SelectedValue;

                //   VALIDACIONES  

                if (!EssWhatsapp && !EssCall && !EssEnvelope)
                    throw new Exception("Selecciona un Medio de contacto");

                // Example: with WhatsApp and e-mail ticked, MediodeContacto becomes ¬39|whatsapp
                // e-mail and porweb becomes Whatsapp e-mail; call alone gives porweb a leading
                // space.
                if (EssWhatsapp)
                {
                    MediodeContacto += "whatsapp";
                    porweb += "Whatsapp";
                }

                if (EssCall)
                {
                    MediodeContacto += " Telefono";
                    porweb += " Telefono";
                }

                if (EssEnvelope)
                {
                    MediodeContacto += " e-mail";
                    porweb += " e-mail";
                }

                if (!pb_FGValidacion.Valida_Email(txtMail.Text))
                    throw new Exception("El campo de E-mail no tiene un formato correcto");


                iTBL_CONTACTO = this.swConSit.F_SET_INSERT_TBL_CONTACTO01(
                    ContPost11, ContPost13, nombrecontacto.ToUpper(), string.Empty, string.Empty, CorreoElectronicoContacto,
                    ContPost20, "USERWEB", string.Empty, "0", "0", "0", TelefonoContacto, string.Empty, string.Empty, string.Empty);

                //Campos Adicionales  

                CamposAdicionales = "38|" + DesarrolloInteres + "¬29|" + HorariodeContacto + MediodeContacto;

                // CamposAdicionales holds number|value pairs joined by ¬, for example
                // 38|interest¬29|09:30¬39|whatsapp e-mail, and the insert's result is passed on
                // unchecked as the contact key.
                resDatosAdicionales = swDatAdicionales.F_IngresaCamposAdicionales(iTBL_CONTACTO, CamposAdicionales, User, DataBase);

                // Only the text before the first | is read. A 1 goes on, any other number ends the
                // handler with no message and no redirect, and a non-numeric prefix throws and is
                // shown to the user.
                if(Convert.ToInt32(resDatosAdicionales.Split('|')[0]) == 1)
                {

                     // Started on its own thread, the send does not delay the redirect, and MiSub
                     // catches its own errors; horarioContacto takes ddHorario.Text, which for a
                     // DropDownList is the selected value.
                     ClaseMultiHilo_ ob = new ClaseMultiHilo_()
                {
                    dmNombre = nombrecontacto,
                    dmMail = CorreoElectronicoContacto,
                    dmTelefono = TelefonoContacto,
                    pDesarrolloInteres = DesarrolloInteres,
                    pMedioContacto = porweb,
                    horarioContacto = ddHorario.Text

                };

                ThreadStart ts = new ThreadStart(ob.MiSub);
                Thread th = new Thread(ts);
                th.Start();

                Response.Redirect("./tkp.aspx");

                }
            }

            catch (Exception ex)
            {
                lbl_ErrorMsg.Visible = true;
                lbl_ErrorMsg.Text = ex.Message;

            }
        }



    }
}
