/*
 * Drives the contact form on index.aspx through the running site and checks the files the web
 * services write under Store. Each test first gets the page so that Browser.Post can send its
 * hidden fields back, then posts the fields built by Form. The success test finds its contact file
 * by a unique mail, reads the campos file with the same name, and polls the correo folder because
 * mail files may appear after the redirect. The other tests check that a failing mail leaves the
 * page working and that rejected input stores nothing.
 */
namespace TelveDex.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Threading;
    using Xunit;

    [Collection("site")]
    public class ContactFormTests
    {
        /// <summary>
        /// The services write contacts, their extra fields and their mails into the contactos,
        /// campos and correo subfolders of this folder.
        /// </summary>
        private static readonly string Store = Path.Combine(SiteFixture.Root, "stubs", "ServiciosWeb", "App_Data");

        /// <summary>
        /// Field names carry the componetemail prefix of the posted control; with anyChannel false,
        /// both channel checkboxes are left out, which triggers the missing-channel message.
        /// </summary>
        private static Dictionary<string, string> Form(string mail, bool anyChannel)
        {
            var form = new Dictionary<string, string>
            {
                ["componetemail$txtName"] = "Ana Pérez",
                ["componetemail$txt_Telefono"] = "5551234",
                ["componetemail$txtMail"] = mail,
                ["componetemail$ddSuitInteres"] = "Perla",
                ["componetemail$ddHorario"] = "09:30",
                ["componetemail$btnAceptar"] = "Enviar",
            };
            // Browsers send "on" for a checked box that has no value and omit an unchecked one, so
            // leaving the keys out means unchecked.
            if (anyChannel)
            {
                form["componetemail$flexCheck_whatsapp"] = "on";
                form["componetemail$flexCheck_envelope"] = "on";
            }
            return form;
        }

        private static string[] Files(string folder)
        {
            var path = Path.Combine(Store, folder);
            // A missing folder counts as empty, so counting before the first submission gives 0
            // instead of throwing.
            return Directory.Exists(path) ? Directory.GetFiles(path) : new string[0];
        }

        [Fact]
        public void SubmissionStoresTheContactAndItsFieldsThenRedirectsAndMails()
        {
            // A fresh GUID makes the address unique, so Single below matches only this run's
            // contact even when older files remain.
            var mail = "ana." + Guid.NewGuid().ToString("N") + "@correo.example";
            var browser = new Browser();
            browser.Get("index.aspx");

            // Browser does not follow redirects, so Last holds the 302 itself.
            browser.Post("index.aspx", Form(mail, true));

            Assert.Equal(HttpStatusCode.Found, browser.Last.StatusCode);
            Assert.EndsWith("tkp.aspx", browser.Last.Headers.Location.ToString());
            Assert.Contains("Gracias", browser.Get("tkp.aspx"));

            // Single fails if no contact file, or more than one, has a line equal to the mail.
            var contact = Files("contactos").Single(f => File.ReadAllLines(f).Contains(mail));
            Assert.Contains("ANA PÉREZ", File.ReadAllLines(contact));
            // Each line is an id, a bar and a value; the checked channels are joined by a space
            // into one value.
            Assert.Equal(new[] { "38|Perla", "29|09:30", "39|whatsapp e-mail" },
                File.ReadAllLines(Path.Combine(Store, "campos", Path.GetFileName(contact))));

            string[] mails = null;
            // Polls at most 100 times with 200 ms between tries, about 20 seconds, and stops once
            // four matching mails exist.
            for (int i = 0; i < 100 && (mails == null || mails.Length < 4); i++)
            {
                Thread.Sleep(200);
                mails = Files("correo").Select(File.ReadAllText).Where(m => m.Contains(mail)).ToArray();
            }
            // Four mails are expected: one to the visitor and three notices.
            Assert.Equal(4, mails.Length);
            Assert.Contains(mails, m => m.StartsWith("Para: " + mail + "\n") && m.Contains("Hola Ana Pérez"));
            foreach (var to in new[] { "notificaciones@empresa.example", "ventas@empresa.example", "asesor@empresa.example" })
                Assert.Contains(mails, m => m.StartsWith("Para: " + to + "\n") && m.Contains("Nuevo prospecto"));
            foreach (var m in mails)
            {
                // Each mail must contain no "[" and must carry every form value; the channel text
                // appears here as "Whatsapp e-mail", capitalised unlike the campos line.
                Assert.DoesNotContain("[", m);
                foreach (var value in new[] { "Ana Pérez", "5551234", "Perla", "Whatsapp e-mail", "09:30" })
                    Assert.Contains(value, m);
            }
        }

        [Fact]
        public void AMailThatFailsLeavesTheSiteRunning()
        {
            var template = Path.Combine(SiteFixture.Root, "stubs", "ServiciosWeb", "Plantillas", "MiSuite-Contacto-Cliente.html");
            // Moving the visitor template aside makes that mail fail; finally moves it back even
            // when an assertion throws, so later tests still find it.
            File.Move(template, template + ".aparte");
            try
            {
                var browser = new Browser();
                browser.Get("index.aspx");
                browser.Post("index.aspx", Form("ana@correo.example", true));
                Assert.Equal(HttpStatusCode.Found, browser.Last.StatusCode);
                // Waits so the mail can fail while the template is still missing.
                Thread.Sleep(2000);
            }
            finally
            {
                File.Move(template + ".aparte", template);
            }

            // A new visitor then still gets the rendered form.
            Assert.Contains("componetemail", new Browser().Get("index.aspx"));
        }

        /// <summary>
        /// One case posts no channel, the other a mail without an at sign; both must be rejected.
        /// </summary>
        [Theory]
        [InlineData("ana@correo.example", false, "Selecciona un Medio de contacto")]
        [InlineData("ana.correo.example", true, "El campo de E-mail no tiene un formato correcto")]
        public void ChecksShowTheirMessageAndStoreNothing(string mail, bool anyChannel, string message)
        {
            var before = Files("contactos").Length;
            var browser = new Browser();
            browser.Get("index.aspx");

            var html = browser.Post("index.aspx", Form(mail, anyChannel));

            // OK rather than Found shows that the page rendered again with the message instead of
            // redirecting.
            Assert.Equal(HttpStatusCode.OK, browser.Last.StatusCode);
            Assert.Contains(message, html);
            Assert.Equal(before, Files("contactos").Length);
        }
    }
}
