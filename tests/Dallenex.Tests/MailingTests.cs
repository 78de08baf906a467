/*
 * Exercises the mailing screen end to end against the configured database. Each test inserts its
 * own customers, pets, vets or kennel history through parameterized commands and opens
 * frmTools_MailingSystem. It then picks a criterion by setting the form's private controls through
 * reflection and calls FindClients, SendEmails or RunMailMerge, each of which reports success as
 * an empty string. Results are checked on the form's private client list and grid, on the
 * conversation captured by a minimal SMTP listener, and on the SentMails table.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Reflection;
using System.Windows.Forms;
using calraVan;
using dalraNia;
using Dallenex;
using Xunit;

namespace Dallenex.Tests
{
    // Mailings: the clients chosen on the mailing system screen (clsMailingSystem,
    // stp_MailingSystem), their e-mail (clsMailingSystemConverter) and the Word mail merge.
    // Each test makes its own clients (names and zip codes carry a fresh tag).
    public class MailingTests
    {
        /// <summary>
        /// The first eight hex characters of a new GUID, appended to names and zip codes so that a
        /// test's criteria match only the rows that test inserted, even when earlier runs left rows
        /// behind.
        /// </summary>
        readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 8);

        public MailingTests()
        {
            // xUnit builds a new instance for every test, so settings load before each one; a
            // false result fails the test with the loader's error text.
            Assert.True(Program.LoadSettings(out string error), error);
        }

        static int Insert(string sql, params object[] nameValues)
        {
            using (SqlConnection con = new SqlConnection(K9Con.k9_ConnectionString))
            using (SqlCommand cmd = new SqlCommand(sql + "; SELECT SCOPE_IDENTITY()", con))
            {
                for (int i = 0; i < nameValues.Length; i += 2)
                    cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1] ?? DBNull.Value);
                con.Open();
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        /// <summary>
        /// The first name is always 'Test' and only the last name gets the tag; callers tag the zip
        /// themselves, and the e-mail is stored exactly as given.
        /// </summary>
        int NewClient(string lastName, string email, string zip)
        {
            return Insert("INSERT INTO Customer (FName, LName, Email, Zip) VALUES ('Test', @LName, @Email, @Zip)",
                "@LName", lastName + tag, "@Email", email, "@Zip", zip);
        }

        static int NewPet(int customerID, string name, int vetID)
        {
            return Insert("INSERT INTO Pet (CustomerID, Name, VetID) VALUES (@CustomerID, @Name, @VetID)",
                "@CustomerID", customerID, "@Name", name, "@VetID", vetID);
        }

        /// <summary>
        /// Show raises the form's loading, and DoEvents processes pending window messages before
        /// any test touches the controls.
        /// </summary>
        static frmTools_MailingSystem Shown()
        {
            frmTools_MailingSystem form = new frmTools_MailingSystem();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Reads a private instance field by name; if no field has that name, GetField returns null
        /// and the call throws a NullReferenceException.
        /// </summary>
        static T Get<T>(Form form, string field)
        {
            return (T)form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        // The vet criterion lists the owners of that vet's pets, each with the pet, and no one else.
        [Fact]
        public void VetCriterionListsTheOwnersOfThatVetsPets()
        {
            // Two vets and two clients with the same zip, so the criterion has to tell the owners
            // apart by vet alone.
            int vet = Insert("INSERT INTO Vet (Name) VALUES (@Name)", "@Name", "zz-Vet" + tag);
            int otherVet = Insert("INSERT INTO Vet (Name) VALUES (@Name)", "@Name", "zz-Vet2" + tag);
            int mine = NewClient("Mine", "mine@example.com", "M" + tag);
            int other = NewClient("Other", "other@example.com", "M" + tag);
            NewPet(mine, "Rex" + tag, vet);
            NewPet(other, "Fido" + tag, otherVet);

            using (frmTools_MailingSystem form = Shown())
            {
                Get<RadioButton>(form, "rbVet").Checked = true;
                Get<ComboBox>(form, "cboVet").SelectedValue = vet;
                // FindClients returns an empty string when the search succeeds.
                Assert.Equal("", form.FindClients());

                List<MailingSystemBE> list = Get<List<MailingSystemBE>>(form, "lstClients");
                // Assert.Single also proves that the other vet's client was left out; for this
                // criterion the entry's Name holds the pet's name.
                MailingSystemBE client = Assert.Single(list);
                Assert.Equal(mine, client.CustomerID);
                Assert.Equal("Rex" + tag, client.Name);
                Assert.Equal("mine@example.com", client.Email);
                // The grid shows the same single row as the private list.
                Assert.Equal(1, Get<DataGridView>(form, "dgvClients").Rows.Count);
            }
        }

        // The reservation criterion lists the clients checked in between the dates, with the pet's picture.
        [Fact]
        public void ReservationCriterionListsClientsCheckedInBetweenTheDates()
        {
            // The e-mail addresses are empty because this criterion does not need them.
            int inside = NewClient("Inside", "", "R" + tag);
            int outside = NewClient("Outside", "", "R" + tag);
            // This pet is inserted directly so that it can carry a pic value; its VetID is left
            // out.
            int petIn = Insert("INSERT INTO Pet (CustomerID, Name, pic) VALUES (@CustomerID, @Name, 'rex.jpg')", "@CustomerID", inside, "@Name", "In" + tag);
            int petOut = NewPet(outside, "Out" + tag, 0);
            // The window runs from the day before to the day after, so the check-in on that day
            // falls inside it and the one five days later does not.
            DateTime day = new DateTime(1995, 3, 10);
            Insert("INSERT INTO KennelHistory (CustomerID, PetID, chkInDate) VALUES (@CustomerID, @PetID, @chkInDate)", "@CustomerID", inside, "@PetID", petIn, "@chkInDate", day);
            Insert("INSERT INTO KennelHistory (CustomerID, PetID, chkInDate) VALUES (@CustomerID, @PetID, @chkInDate)", "@CustomerID", outside, "@PetID", petOut, "@chkInDate", day.AddDays(5));

            using (frmTools_MailingSystem form = Shown())
            {
                Get<RadioButton>(form, "rbReservationTaken").Checked = true;
                Get<DateTimePicker>(form, "dtpFrom").Value = day.AddDays(-1);
                Get<DateTimePicker>(form, "dtpTo").Value = day.AddDays(1);
                Assert.Equal("", form.FindClients());

                List<MailingSystemBE> list = Get<List<MailingSystemBE>>(form, "lstClients");
                // Contains rather than Single, because this date criterion is not limited by the
                // tag and other rows in the same window may also be listed.
                Assert.Contains(list, c => c.CustomerID == inside && c.Pic == "rex.jpg");
                Assert.DoesNotContain(list, c => c.CustomerID == outside);
            }
        }

        // A mailing sent from the screen reaches the mail server (a receiver on this machine, as
        // App.config points the relay) and is recorded as sent.
        [Fact]
        public void MailingArrivesAtTheLocalReceiver()
        {
            string email = "zz" + tag + "@example.com";
            NewClient("Mail", email, "Y" + tag);
            // Port 0 lets the system choose a free port. Once Start has been called, the chosen
            // port is read from LocalEndpoint and written into K9Con.k9Port, and the old value is
            // restored in finally for later tests.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            string port = K9Con.k9Port;
            K9Con.k9Port = ((IPEndPoint)listener.LocalEndpoint).Port.ToString();
            // Receive runs on a pool thread because AcceptTcpClient blocks while the form sends on
            // the test thread.
            Task<string> received = Task.Run(() => Receive(listener));
            try
            {
                using (frmTools_MailingSystem form = Shown())
                {
                    Get<RadioButton>(form, "rbZip").Checked = true;
                    Get<TextBox>(form, "txtZip").Text = "Y" + tag;
                    Assert.Equal("", form.FindClients());
                    Assert.Equal("", form.SendEmails("Spring offer", "Ten percent off boarding.", out int sent));
                    // Only one client has this zip, so exactly one mail counts as sent.
                    Assert.Equal(1, sent);
                }
                // Result waits until the client sends QUIT or closes the connection.
                string mail = received.Result;
                // The RCPT TO line proves the envelope was addressed to the client, and the
                // Subject header arrives inside the DATA section.
                Assert.Contains("RCPT TO:<" + email + ">", mail);
                Assert.Contains("Subject: Spring offer", mail);
            }
            finally
            {
                K9Con.k9Port = port;
                listener.Stop();
            }
            // Runs after the form is disposed; the address is unique to this test, so exactly one
            // SentMails row must exist.
            using (SqlConnection con = new SqlConnection(K9Con.k9_ConnectionString))
            using (SqlCommand cmd = new SqlCommand("SELECT COUNT(*) FROM SentMails WHERE emailTo = @emailTo", con))
            {
                cmd.Parameters.AddWithValue("@emailTo", email);
                con.Open();
                Assert.Equal(1, Convert.ToInt32(cmd.ExecuteScalar()));
            }
        }

        // The fewest SMTP replies that take one mail; returns what the client sent.
        static string Receive(TcpListener listener)
        {
            // Accepts a single connection, so a second mail would find nobody listening.
            using (TcpClient client = listener.AcceptTcpClient())
            using (StreamReader reader = new StreamReader(client.GetStream()))
            using (StreamWriter writer = new StreamWriter(client.GetStream()) { AutoFlush = true, NewLine = "\r\n" })
            {
                string all = "", line;
                bool data = false;
                // The server speaks first with 220, and the client waits for this before sending
                // anything.
                writer.WriteLine("220 localhost");
                while ((line = reader.ReadLine()) != null)
                {
                    all += line + "\n";
                    // In data mode every line up to a lone "." is message content: it is recorded
                    // but not answered, and the dot is acknowledged with 250.
                    if (data) { if (line == ".") { data = false; writer.WriteLine("250 queued"); } continue; }
                    // Every other command, such as EHLO, MAIL FROM or RCPT TO, gets a generic 250.
                    if (line.StartsWith("DATA")) { data = true; writer.WriteLine("354 go on"); }
                    else if (line.StartsWith("QUIT")) { writer.WriteLine("221 bye"); break; }
                    else writer.WriteLine("250 ok");
                }
                // Lines are joined with "\n", so the assertions match single lines regardless of
                // the CRLF on the wire.
                return all;
            }
        }

        // With no mail server answering, sending stops at the first client with the relay's error
        // and records no e-mail as sent.
        [Fact]
        public void SendingFailsWithTheMailServersErrorAndRecordsNothing()
        {
            string email = "zz" + tag + "@example.com";
            // No listener is started here, so the relay port in the settings has nothing answering
            // it.
            NewClient("Mail", email, "Z" + tag);

            using (frmTools_MailingSystem form = Shown())
            {
                Get<RadioButton>(form, "rbZip").Checked = true;
                Get<TextBox>(form, "txtZip").Text = "Z" + tag;
                Assert.Equal("", form.FindClients());

                int sent;
                string error = form.SendEmails("Spring offer", "Ten percent off boarding.", out sent);

                // The converter is called directly to get the error text a failed send produces;
                // the form must return the same text from its first client.
                clsMailingSystemConverter converter = new clsMailingSystemConverter();
                Assert.False(converter.SendEmail("Spring offer", "<html></html>", email));
                Assert.Equal(converter.sErrorCode, error);
                Assert.NotEqual("", error);
                // Zero, because sending stops at the first failure.
                Assert.Equal(0, sent);
            }
            using (SqlConnection con = new SqlConnection(K9Con.k9_ConnectionString))
            using (SqlCommand cmd = new SqlCommand("SELECT COUNT(*) FROM SentMails WHERE emailTo = @emailTo", con))
            {
                cmd.Parameters.AddWithValue("@emailTo", email);
                con.Open();
                // The unique address must have no SentMails row.
                Assert.Equal(0, Convert.ToInt32(cmd.ExecuteScalar()));
            }
        }

        // The mail merge needs Word: without it the screen reports Word's own error.
        [Fact]
        public void MailMergeReportsWordMissing()
        {
            // The e-mail is empty because the merge does not need one.
            NewClient("Merge", "", "W" + tag);
            using (frmTools_MailingSystem form = Shown())
            {
                Get<RadioButton>(form, "rbZip").Checked = true;
                Get<TextBox>(form, "txtZip").Text = "W" + tag;
                Assert.Equal("", form.FindClients());
                // Only the template's file name is set.
                Get<TextBox>(form, "txtTemplate").Text = "letter.docx";

                // The comparison is with the exact message, so this test passes only where Word is
                // absent.
                Assert.Equal("Word is not installed.", form.RunMailMerge(false));
            }
        }
    }
}
