using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Embedded.Tests.Helpers
{
    /// <summary>
    /// Answers the modal message boxes that a job opens while it runs on the test's thread:
    /// a WinForms timer ticks inside the modal loop, records each box's caption and closes it
    /// with the next planned answer (No when none is left).
    /// </summary>
    public sealed class Dialogs : IDisposable
    {
        private readonly Queue<DialogResult> answers;
        private readonly Timer timer = new Timer { Interval = 50 };
        public readonly List<string> Captions = new List<string>();

        public Dialogs(params DialogResult[] answers)
        {
            this.answers = new Queue<DialogResult>(answers);
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Modal || !f.Visible) continue;
                    Captions.Add(f.Text);
                    f.DialogResult = this.answers.Count > 0 ? this.answers.Dequeue() : DialogResult.No;
                }
            };
            timer.Start();
        }

        public void Dispose() { timer.Stop(); timer.Dispose(); }
    }
}
