/*
 * Opens a mail draft to a fixed address by building a mailto URI and handing it to the process
 * helper to start. The URI body is a fixed, line-based field template filled with the short text,
 * long text and serial. The only result is whether starting succeeded; the process and error are
 * discarded.
 */
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.Process;
using System;
using System.Diagnostics;

namespace ElsaFen.LibInternal.Basics.Maximo
{
    public class MaximoMailer
    {
        private const string PayloadTemplate = "#MAXIMO_EMAIL_BEGIN\r\nLSNRACTION=CREATE\r\n;\r\nLSNRAPPLIESTO=SR\r\n;\r\nTICKETID=&AUTOKEY&\r\n;\r\nCLASS=SR\r\n;\r\nOWNERGROUP=1004\r\n;\r\nDESCRIPTION={0}\r\n;\r\nDESCRIPTION_LONGDESCRIPTION={1}\r\n;\r\nSERIALNUM={2}\r\n;\r\nEXTERNALSYSTEM=OPTIMETK\r\n;\r\n#MAXIMO_EMAIL_END\r\n";
        private const string MailAddress = "service-requests@company.example";

        private IProcess processHelper = null;
        public IProcess ProcessHelper
        {
          get { return this.processHelper ?? (this.processHelper = new ProcessHelper()); }
          set { this.processHelper = value; }
        }

        public bool CreateMail(string shortText, string longText, string serial)
        {
          string payload = string.Format(PayloadTemplate, shortText, longText, serial);
          // Escaping the whole payload keeps its CR/LF pairs, '=' and ';' intact inside the query,
          // where an unescaped '&' would end the body field; the subject below is already escaped
          // by hand.
          payload = Uri.EscapeDataString(payload);
          string mail = "mailto:" + MailAddress + "?" + "body=" + payload + "&" + "subject=" + "Expert%20Viewer%20Service%20Request";

          Process tempproc;
          string error;
          if (this.ProcessHelper.TryStart(mail, out tempproc, out error))
          {
            return true;
          } 
          return false;
        }
    }
}
