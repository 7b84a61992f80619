/*
 * The plug-in's small dialogs are built in code without a designer: a progress window for template
 * registration, a choice of template device, a choice of actor type when the device type cannot be
 * read, an about box and a closing notice. The two choice dialogs share one OK and Cancel pair
 * from MoCoSelectXif.AddButtons. That pair is wired as accept and cancel buttons, so Enter and
 * Escape close the dialog with a DialogResult. The chosen value is read from the form's property
 * afterwards.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sydera.MoCoPluginV2
{
    /// <summary>Template device of the plug-in's XIF files</summary>
    public enum XifDevice
    {
        /// <summary>
        /// The order of these members must match the order of MoCoSelectXif's radio buttons,
        /// because RetXifDevice casts the checked button's index to this enum; for example "MoCo 4
        /// DCE" at index 2 gives MoCoDce.
        /// </summary>
        MoCoAc,
        MoCoDc,
        MoCoDce,
        MoCoAll
    }

    /// <summary>Progress window while device templates are registered or unregistered</summary>
    public class DisplayForm : Form
    {
        public Label LabXifText { get; } = new Label { Location = new Point(12, 12), Size = new Size(360, 20) };
        public ProgressBar ProgBarXif { get; } = new ProgressBar { Location = new Point(12, 40), Size = new Size(360, 23) };

        public DisplayForm()
        {
            ClientSize = new Size(384, 76);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            // Without a control box the window has no close button, and TopMost keeps it above the
            // host, so the code that shows it must close it.
            ControlBox = false;
            ShowInTaskbar = false;
            TopMost = true;
            Controls.Add(LabXifText);
            Controls.Add(ProgBarXif);
        }
    }

    /// <summary>Asks which device templates to register</summary>
    public class MoCoSelectXif : Form
    {
        /// <summary>
        /// The first choice starts checked, so RetXifDevice finds a checked button even when the
        /// user picks nothing; radio buttons in one container uncheck each other, so at most one is
        /// checked.
        /// </summary>
        private readonly RadioButton[] _choices =
        {
            new RadioButton { Text = "MoCo 4 AC", Checked = true },
            new RadioButton { Text = "MoCo 4 DC" },
            new RadioButton { Text = "MoCo 4 DCE" },
            new RadioButton { Text = "All" }
        };

        public MoCoSelectXif()
        {
            Text = "Register device templates";
            ClientSize = new Size(260, 170);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            for (int i = 0; i < _choices.Length; i++)
            {
                // The buttons stack 26 pixels apart from top 12, so the fourth sits at 90, above
                // the OK and Cancel row at 130.
                _choices[i].Location = new Point(20, 12 + i * 26);
                _choices[i].Size = new Size(220, 24);
                Controls.Add(_choices[i]);
            }
            AddButtons(this, 130);
        }

        /// <summary>Gets the chosen template device</summary>
        public XifDevice RetXifDevice => (XifDevice)Array.FindIndex(_choices, c => c.Checked);

        internal static void AddButtons(Form form, int top)
        {
            // The buttons are placed from the right edge, so ClientSize must be set before this
            // call. In a 260-wide form OK lands at 90 and Cancel at 173, leaving a 12-pixel margin
            // after Cancel's 75 width.
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(form.ClientSize.Width - 170, top), Size = new Size(75, 25) };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(form.ClientSize.Width - 87, top), Size = new Size(75, 25) };
            form.Controls.Add(ok);
            form.Controls.Add(cancel);
            form.AcceptButton = ok;
            form.CancelButton = cancel;
        }
    }

    /// <summary>Asks for the actor type when the device does not tell it</summary>
    public class MoCoChooseActor : Form
    {
        private readonly ComboBox _actors = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(12, 36), Size = new Size(236, 21) };

        public MoCoChooseActor()
        {
            Text = "MoCo device";
            ClientSize = new Size(260, 110);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Controls.Add(new Label { Text = "The device type cannot be read. Type:", Location = new Point(12, 12), Size = new Size(236, 20) });
            // The names come in hClass.MOCO_DEVICE's declaration order and the first is
            // preselected, so ActorVal has an item whenever OK closes the dialog.
            _actors.Items.AddRange(Enum.GetNames(typeof(hClass.MOCO_DEVICE)));
            _actors.SelectedIndex = 0;
            Controls.Add(_actors);
            MoCoSelectXif.AddButtons(this, 72);
        }

        /// <summary>Gets the chosen actor type, one of hClass.MOCO_DEVICE's names; MEM_NUL when cancelled</summary>
        public string ActorVal => DialogResult == DialogResult.OK ? (string)_actors.SelectedItem : hClass.MOCO_DEVICE.MEM_NUL.ToString();
    }

    /// <summary>Name, version and maker of the plug-in</summary>
    public class MoCoAboutForm : Form
    {
        public MoCoAboutForm()
        {
            Text = "About";
            ClientSize = new Size(300, 130);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            var info = MoCoPluginObject.PluginInfo;
            string[] lines = { info.Name, "Version " + info.Version, info.Manufacturer };
            for (int i = 0; i < lines.Length; i++)
                Controls.Add(new Label { Text = lines[i], Location = new Point(12, 12 + i * 24), Size = new Size(276, 20) });
            // With DialogResult OK, clicking Close ends a modal ShowDialog, and as AcceptButton it
            // also answers Enter.
            var close = new Button { Text = "Close", DialogResult = DialogResult.OK, Location = new Point(213, 95), Size = new Size(75, 25) };
            Controls.Add(close);
            AcceptButton = close;
        }
    }

    /// <summary>Shown when the plug-in server ends</summary>
    public class ClosingMessage : Form
    {
        public ClosingMessage()
        {
            Text = "Sydera MoCo Plug-in V2";
            ClientSize = new Size(300, 50);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Controls.Add(new Label { Text = "The MoCo plug-in is closing.", Location = new Point(12, 16), Size = new Size(276, 20) });
        }
    }
}
