// Stand-in for the Pocket PC's soft keyboard, Microsoft.WindowsCE.Forms.InputPanel: a device that only Windows CE has.
// It shows nothing; it only keeps the Enabled state that the program sets.
namespace Microsoft.WindowsCE.Forms
{
    using System.ComponentModel;

    /// <summary>
    /// The soft keyboard of the device
    /// </summary>
    public class InputPanel : Component
    {
        /// <summary>
        /// Whether the soft keyboard is shown
        /// </summary>
        private bool enabled;

        /// <summary>
        /// Initializes a new instance of the InputPanel class.
        /// </summary>
        /// <param name="container">Container of the form's components</param>
        public InputPanel(IContainer container)
        {
            container.Add(this);
        }

        /// <summary>
        /// Gets or sets a value indicating whether the soft keyboard is shown
        /// </summary>
        public bool Enabled
        {
            get
            {
                return this.enabled;
            }

            set
            {
                this.enabled = value;
            }
        }
    }
}
