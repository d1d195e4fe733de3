using System;
using System.Windows.Input;

namespace WWWings_WPF
{
    /// <summary>
    /// ActionCommand - für Commands an Buttons etc. verwendbar
    /// </summary>
    public class ActionCommand : ICommand
    {
        /// <summary>
        /// Gibt an, ob der Button, der das Kommand aufruft, enabled ist
        /// </summary>
        private bool isEnabled;

        /// <summary>
        /// Der Action-Delegat, der für diesen Button hinterlegt wird
        /// </summary>
        private Action action;

        /// <summary>
        /// Der C'tor, der den Action-Delegat setzt, die Buttonanzeige wird per Default aktiviert
        /// </summary>
        /// <param name="action"></param>
        public ActionCommand(Action action) // C'tor
        {
            this.action = action;
            // Set through the property, which would raise CanExecuteChanged, but at construction
            // there is no subscriber yet. New commands start enabled.
            IsEnabled = true;
        }

        /// <summary>
        /// Setter und Getter für IsEnabled
        /// Der Setter löst 'CanExecuteChanged' aus
        /// </summary>
        public bool IsEnabled
        {
            get { return isEnabled; }
            set
            {
                isEnabled = value;
                // Raised on every assignment, even when the value doesn't change, so bound buttons
                // query CanExecute again.
                if (CanExecuteChanged != null)
                    CanExecuteChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// ICommand-Interface:
        /// Gets whether this command can be executed. Returns the value of IsEnabled.
        /// </summary>
        /// <returns>true if this command can be executed; otherwise, false.</returns>
        public bool CanExecute(object parameter)
        {
            // The parameter is ignored; only IsEnabled decides.
            return IsEnabled;
        }

        /// <summary>
        /// ICommand-Interface: Occurs when changes occur that affect whether or not the command should execute. 
        /// </summary>
        public event EventHandler CanExecuteChanged;

        /// <summary>
        /// ICommand-Interface: Executes the ActionCommand by invoking the hidden action method. This 
        /// method is called by an event occurrence. 
        /// </summary>
        /// <param name="parameter">The command parameter is not used and should be set to null.</param>
        public void Execute(object parameter)
        {
            // Execute ignores both IsEnabled and the parameter, so direct callers must check for
            // themselves. A null action throws here, not in the constructor.
            action();
        }
    }
}
