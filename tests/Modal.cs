using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

/// <summary>
/// Answers the next modal window, message boxes included, from a timer of the window loop, so
/// that a test can go through a path that asks.
/// </summary>
static class Modal
{
    public static Timer Answer(Action<Form> pAnswer)
    {
        return Answer<Form>(pAnswer);
    }

    /// <summary>
    /// Answers the next modal window of the given kind, letting others be; disposing the timer
    /// that it gives stops waiting.
    /// </summary>
    public static Timer Answer<T>(Action<T> pAnswer) where T : Form
    {
        var timer = new Timer { Interval = 50 };
        timer.Tick += (_sender, _e) =>
        {
            T modal = Application.OpenForms.OfType<T>().LastOrDefault(_form => _form.Modal && _form.Visible);
            if (modal == null) return;
            timer.Stop();
            timer.Dispose();
            pAnswer(modal);
        };
        timer.Start();
        return timer;
    }

    /// <summary>
    /// Clicks the button with the given text, and keeps the box's texts.
    /// </summary>
    public static Timer Click(string pButton, Action<string> pTexts = null)
    {
        return Answer(_form =>
        {
            if (pTexts != null)
                pTexts(_form.Text + "|" + string.Join("|", _form.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                    .Where(_field => _field.FieldType == typeof(string)).Select(_field => (string)_field.GetValue(_form))));
            Controls(_form).OfType<Button>().First(_button => _button.Text.Replace("&", "") == pButton).PerformClick();
        });
    }

    static System.Collections.Generic.IEnumerable<Control> Controls(Control pParent)
    {
        foreach (Control child in pParent.Controls)
        {
            yield return child;
            foreach (Control grandChild in Controls(child)) yield return grandChild;
        }
    }
}
