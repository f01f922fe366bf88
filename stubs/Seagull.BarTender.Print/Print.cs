/*
 * Stand-in for the BarTender Print SDK (Seagull.BarTender.Print), a part of the BarTender program
 * on Windows: only the members that SelleRio calls. The engine opens a label format file that must
 * exist; printing appends one line a call to "<format file>.printed.txt" with the job name, the
 * number passed and each sub-string's name and value, and answers with no messages.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Seagull.BarTender.Print
{
    public class Engine
    {
        public Documents Documents { get; } = new Documents();

        public Engine(bool start)
        {
        }

        public void Stop()
        {
        }
    }

    public class Documents
    {
        public LabelFormatDocument Open(string fileName)
        {
            if (!File.Exists(fileName)) throw new FileNotFoundException("Не найден шаблон этикетки " + fileName, fileName);
            return new LabelFormatDocument(fileName);
        }
    }

    public class LabelFormatDocument
    {
        private readonly string fileName;

        public SubStrings SubStrings { get; } = new SubStrings();

        internal LabelFormatDocument(string fileName)
        {
            this.fileName = fileName;
        }

        public void Print(string printJobName, int waitForCompletionTimeout, out Messages messages)
        {
            string line = printJobName + "\t" + waitForCompletionTimeout + string.Concat(SubStrings.Select(s => "\t" + s.Name + "=" + s.Value));
            File.AppendAllText(fileName + ".printed.txt", line + Environment.NewLine);
            messages = new Messages();
        }
    }

    public class SubStrings : IEnumerable<SubString>
    {
        private readonly List<SubString> items = new List<SubString>();

        public SubString this[string name]
        {
            get
            {
                SubString item = items.FirstOrDefault(s => s.Name == name);
                if (item == null) items.Add(item = new SubString { Name = name });
                return item;
            }
        }

        public IEnumerator<SubString> GetEnumerator() => items.GetEnumerator();

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class SubString
    {
        public string Name { get; internal set; }
        public string Value { get; set; }
    }

    public class Messages : List<Message>
    {
    }

    public class Message
    {
        public MessageSeverity Severity { get; set; }
        public string Category { get; set; }
        public string Text { get; set; }
    }

    public enum MessageSeverity
    {
        Error
    }
}
