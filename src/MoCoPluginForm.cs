/*
 * Hosts a plug-in form that answers the host's actions by choosing a configuration screen and
 * loading it into the main panel. ActivatePlugin walks the plugin's actions. It sends device
 * descriptions to DescribeDevice and controller descriptions to DescribeLonMarkObject. That method
 * applies the stored language, rebuilds the form, restores the unit menu checks and maps the
 * block's programmatic name to a FunctionBlock to pick a screen. The unit menu handlers save the
 * choice through MoCoProg.Default and ask the current screen to refresh. The language handlers
 * change the UI culture and re-run ActivatePlugin so the form is rebuilt in the new language.
 */
using System;
using System.Windows.Forms;
using Echelon.LNS.Interop;
using Echelon.LNS.Plugin;
using System.Globalization;
using System.Threading;

namespace Sydera.MoCoPluginV2
{
	/// <summary>
	/// This class is a plugin initial form, insteadt of the normal default form. 
	/// </summary>
	public partial class MoCoPluginForm : PluginFormBase
	{
		/// <summary>
		/// Enumeration for the function blocks in a motion controller. Used in DevToFunc()
		/// </summary>
		public enum FunctionBlock
		{
			/// <summary>
			/// No preset
			/// </summary>
			None,
			/// <summary>
			/// The node object
			/// </summary>
			NodeObject,
			/// <summary>
			/// The actor functional block
			/// </summary>
			Actor,
			/// <summary>
			/// The functional block control object
			/// </summary>
			Control,
			/// <summary>
			/// The functional block keys
			/// </summary>
			Keys,
			/// <summary>
			/// The device blocks
			/// </summary>
			SyderaAdapter,
			/// <summary>
			/// The virtual function block
			/// </summary>
			Virtual
		}

		/// <summary>
		/// Order matters: the name at index i maps to FunctionBlock value i + 1, because None takes
		/// 0. Inserting or moving a name shifts every later mapping.
		/// </summary>
		private readonly string[] _blockNames = { "NodeObject", "SnBlndAct", "SnBlndCtrl", "SnBlndKeys", "SyderaAdapter", "Virtual Functional Block" };
		/// <summary>
		/// Program IDs that DescribeDevice accepts, compared by exact, case-sensitive string
		/// equality.
		/// </summary>
		private readonly string[] _deviceProdId = { "8000523D0B060430", "8000523D0B060431", "8000523D0B060432"};
		/// <summary>
		/// Holds the screen placed by the node, control, keys, adapter or virtual block paths. It
		/// stays null until one of those paths runs, and the unit handlers skip the refresh while
		/// it is null.
		/// </summary>
		private MoCoInterface _screen;
		

		/// <summary>
		/// Initializes a new instance of the <see cref="MoCoPluginForm"/> class.
		/// </summary>
		public MoCoPluginForm()
		{
			
			InitializeComponent();
		}

		#region Public properties

		/// <summary>
		/// Gets or sets the l unit.
		/// </summary>
		/// <value>
		/// The l unit.
		/// </value>
		public LengthUnit LUnit { get; set; }

		/// <summary>
		/// Gets or sets the unit.
		/// </summary>
		/// <value>
		/// The unit.
		/// </value>
		public TempUnit Unit { get; set; }

		/// <summary>
		/// Gets or sets the wind unit.
		/// </summary>
		/// <value>
		/// The wind unit.
		/// </value>
		public WindUnit WUnit { get; set; }


		#endregion

		#region Protected methods

		/// <summary>
		/// Activates the plugin.
		/// </summary>
		protected override void ActivatePlugin()
		{
			// Run through all actions in the plugin.
			foreach (var action in Plugin.Actions)
			{
				var commandId = action.CommandId;
				var classId = action.ComponentClassId;
				// Prepare a set of variables we could use.
				var lcaObject = action.LcaObject;

				// Only the registration and device description commands load a screen. The auto
				// registration command only shows a message, and all other commands are ignored.
				switch (commandId)
				{
					case EnumCommandIds.CMD_REGISTER:
					case EnumCommandIds.CMD_MO_DEVICE_DESCR:
						// A device gets the product check and a controller gets a function block
						// screen; other class IDs do nothing.
						switch (classId)
						{
							case EnumClassIds.CLASS_DEVICE:
								DescribeDevice((ILcaAppDevice)lcaObject);
								break;
							case EnumClassIds.CLASS_CONTROLLER:
								DescribeLonMarkObject((ILcaLonMarkObject)lcaObject);
								break;
							default:
								break;
						}
						break;
					case EnumCommandIds.CMD_REGISTER_auto:
						MessageBox.Show("Registering");
						break;

					default:
						break;
				}
			}
		}


		/// <summary>
		/// Describes the device.
		/// </summary>
		/// <param name="device">The device.</param>
		public void DescribeDevice(ILcaAppDevice device)
		{

			var match = false;
			// Linear search over the accepted IDs; the first exact match ends the loop.
			foreach (var t in _deviceProdId)
			{
				if (t != device.ProgramId) continue;
				match = true;
				break;
			}
			if (match)
			{
				// The device screen replaces whatever the panel held, so only one screen shows at
				// a time. It is not stored in _screen, so unit changes do not refresh it.
				MoCoInterface t = new MoCoDevice();
				t.LcaClass = Plugin.DecodeObjectName(EnumClassIds.CLASS_NONE, "");
				pnlMainForm.Controls.Clear();
				pnlMainForm.Controls.Add(t);
			}
			else
			{
				// An unknown program ID closes the plug-in form after the message.
				MessageBox.Show("Device is not a Sydera product");
				Close();
			}
		}

		/// <summary>
		/// Maps a programmatic name to its function block.
		/// </summary>
		/// <param name="text">The text.</param>
		public FunctionBlock DevToFunc(string text)
		{
			var function = FunctionBlock.None;
			// Uses a substring test and the first match wins. For example, a name containing
			// "SnBlndCtrl" matches at index 2, giving (FunctionBlock)3, which is Control. A name
			// containing none of the entries returns None. A name containing two entries maps to
			// the one earlier in _blockNames.
			for (var i = 0; i < _blockNames.Length; i++)
			{
				if (!text.Contains(_blockNames[i])) continue;
				function = (FunctionBlock)(i + 1);
				break;
			}
			return function;
		}

		/// <summary>
		/// Sets the check temperature.
		/// </summary>
		/// <param name="tempUnit">The temp unit.</param>
		public void SetCheckTemp(TempUnit tempUnit)
		{
			// A value outside the two named units falls back to checking Celsius, but that value
			// is still saved and stored in Unit unchanged.
			switch (tempUnit)
			{
				case TempUnit.Cel:
					celciusToolStripMenuItem.Checked = true;
					fahrenheitToolStripMenuItem.Checked = false;
					break;
				case TempUnit.Far:
					celciusToolStripMenuItem.Checked = false;
					fahrenheitToolStripMenuItem.Checked = true;
					break;
				default:
					celciusToolStripMenuItem.Checked = true;
					fahrenheitToolStripMenuItem.Checked = false;
					break;
			}
			// Saved at once so that DescribeLonMarkObject restores this unit the next time the
			// form is built.
			MoCoProg.Default.tempUnit = tempUnit;
			MoCoProg.Default.Save();
			Unit = tempUnit;
		}


		/// <summary>
		/// Sets the check speed.
		/// </summary>
		/// <param name="speedUnit">The speed unit.</param>
		public void SetCheckSpeed(WindUnit speedUnit)
		{
			// As with temperature, an unlisted value checks m/s in the menu, but it is saved and
			// stored in WUnit as given.
			switch (speedUnit)
			{
				case WindUnit.Ms:
					msToolStripMenuItem.Checked = true;
					kmhToolStripMenuItem.Checked = false;
					mphToolStripMenuItem.Checked = false;
					break;
				case WindUnit.KmH:
					msToolStripMenuItem.Checked = false;
					kmhToolStripMenuItem.Checked = true;
					mphToolStripMenuItem.Checked = false;
					break;
				case WindUnit.Mph:
					msToolStripMenuItem.Checked = false;
					kmhToolStripMenuItem.Checked = false;
					mphToolStripMenuItem.Checked = true;
					break;
				default:
					msToolStripMenuItem.Checked = true;
					kmhToolStripMenuItem.Checked = false;
					mphToolStripMenuItem.Checked = false;
					break;
			}
			MoCoProg.Default.speedUnit = speedUnit;
			MoCoProg.Default.Save();
			WUnit = speedUnit;
		}

		/// <summary>
		/// Sets the check length.
		/// </summary>
		/// <param name="lengthUnit">The length unit.</param>
		public void SetCheckLength(LengthUnit lengthUnit)
		{
			// An unlisted value checks mm in the menu, but it is saved and stored in LUnit as
			// given.
			switch (lengthUnit)
			{
				case LengthUnit.Mm:
					mmToolStripMenuItem.Checked = true;
					inchToolStripMenuItem.Checked = false;
					break;
				case LengthUnit.Inch:
					mmToolStripMenuItem.Checked = false;
					inchToolStripMenuItem.Checked = true;
					break;
				default:
					mmToolStripMenuItem.Checked = true;
					inchToolStripMenuItem.Checked = false;
					break;
			}
			MoCoProg.Default.lengthUnit = lengthUnit;
			MoCoProg.Default.Save();
			LUnit = lengthUnit;
		}

		/// <summary>
		/// Sets the UI culture for the given language and stores it.
		/// </summary>
		/// <param name="lang">The language.</param>
		public void SetLangCulture(Language lang)
		{
			// Only English and German change anything; any other value leaves the culture and the
			// stored language as they were. English uses the invariant culture (empty name), so
			// the neutral resources are used.
			switch (lang)
			{
				case Language.English:
					Thread.CurrentThread.CurrentUICulture = new CultureInfo("");
					MoCoProg.Default.languageUnit = Language.English;
					MoCoProg.Default.Save();
					break;
				case Language.German:
					Thread.CurrentThread.CurrentUICulture = new CultureInfo("de-DE");
					MoCoProg.Default.languageUnit = Language.German;
					MoCoProg.Default.Save();
					break;
			}
		}

		/// <summary>
		/// Sets the check language.
		/// </summary>
		/// <param name="lang">The language.</param>
		public void SetCheckLanguage(Language lang)
		{
			// Any other value leaves both menu checks as they were.
			switch (lang)
			{
				case Language.English:
					englishToolStripMenuItem.Checked = true;
					germanToolStripMenuItem.Checked = false;
					break;
				case Language.German:
					englishToolStripMenuItem.Checked = false;
					germanToolStripMenuItem.Checked = true;
					break;
			}
		}
		#endregion

		#region private functions

		/// <summary>
		/// Describes the lon mark object.
		/// </summary>
		/// <param name="lmo">The lmo.</param>
		public void DescribeLonMarkObject(ILcaLonMarkObject lmo)
		{
			// The culture must be set before InitializeComponent, because ApplyResources reads
			// text for the current UI culture. Clearing Controls and calling InitializeComponent
			// again rebuilds the menu and panel in the new language.
			SetLangCulture(MoCoProg.Default.languageUnit);
			Controls.Clear();
			this.InitializeComponent();
			// Called after the rebuild because the new menu items start unchecked. Each call also
			// saves the unit again and sets the matching property.
			this.SetCheckTemp(MoCoProg.Default.tempUnit);
			this.SetCheckSpeed(MoCoProg.Default.speedUnit);
			this.SetCheckLength(MoCoProg.Default.lengthUnit);
			this.SetCheckLanguage(MoCoProg.Default.languageUnit);
			var func = DevToFunc(lmo.ProgrammaticName);
			if (func == FunctionBlock.None)
			{
				// Hides the form first so the empty form does not show behind the message box.
				Hide();
				MessageBox.Show("Not a MoCo device");
				Close();
				return;
			}
			// Exceptions raised while building a screen are shown in a message box and not passed
			// to the host. The form stays open with whatever the panel holds at that point.
			try
			{
				switch (func)
				{
					case FunctionBlock.NodeObject:
						_screen = new MoCoNode
						{
							LonObject = lmo,
							LcaClass = Plugin.DecodeObjectName(EnumClassIds.CLASS_NONE, ""),
							PForm = this
						};
						pnlMainForm.Controls.Clear();
						((MoCoNode)_screen).InitForm();
						pnlMainForm.Controls.Add(_screen);
						break;
					case FunctionBlock.Actor:
						// The actor screen depends on the motor type read for this block. When it
						// reads NOT_CONNECTED, the user picks a type in a modal dialog instead.
						hClass.LonObject = lmo;
						var motorType = hClass.GetMoCoDevice();
						if (motorType == "NOT_CONNECTED")
						{
							
							var chooseActorForm = new MoCoChooseActor();
							chooseActorForm.ShowDialog();
							motorType = chooseActorForm.ActorVal;
						}
						// MEM_NUL and any unmatched type leave the panel untouched. MOCO_DCE and
						// MOCO_DC_ share one screen. None of these actor screens are stored in
						// _screen.
						switch (motorType)
						{
							case "MEM_NUL":
								break;
							case "MOCO_DC":
								var contDc = new MoCoActorDc
								{
									LonObject = lmo,
									PForm = this
								};
								pnlMainForm.Controls.Clear();
								contDc.InitForm();
								pnlMainForm.Controls.Add(contDc);
								break;
							case "MOCO_AC":
								var contAc = new MoCoActorAc
								{
									LonObject = lmo,
									PForm = this
								};
								pnlMainForm.Controls.Clear();
								contAc.InitForm();
								pnlMainForm.Controls.Add(contAc);
								break;
							case "MOCO_DCE":
							case "MOCO_DC_":
								var dceCont = new MoCoActorDcDce
								{
									LonObject = lmo,
									PForm = this
								};
								pnlMainForm.Controls.Clear();
								dceCont.InitForm();
								pnlMainForm.Controls.Add(dceCont);
								break;
						}
						break;
					case FunctionBlock.Control:
						_screen = new MoCoControl
						{
							LonObject = lmo,
							PForm = this
						};
						pnlMainForm.Controls.Clear();
						((MoCoControl)_screen).InitForm();
						pnlMainForm.Controls.Add(_screen);
						break;
					case FunctionBlock.Keys:
						_screen = new MoCoKeys
						{
							LonObject = lmo,
							PForm = this
						};
						pnlMainForm.Controls.Clear();
						((MoCoKeys)_screen).InitForm();
					    pnlMainForm.Controls.Add(_screen);
						break;
					// The adapter screen is added without an InitForm call, unlike the other
					// function block screens.
					case FunctionBlock.SyderaAdapter:
						_screen = new MoCoAdapter
						{
							LonObject = lmo,
							PForm = this
						};
						pnlMainForm.Controls.Clear();
						pnlMainForm.Controls.Add(_screen);
						break;
					case FunctionBlock.Virtual:
						_screen = new MoCoVirtFuncBlock
						{
							LonObject = lmo,
							PForm = this
						};
						pnlMainForm.Controls.Clear();
						((MoCoVirtFuncBlock)_screen).InitForm();
						pnlMainForm.Controls.Add(_screen);
						break;
					case FunctionBlock.None:
						break;
				}
			}
			catch (Exception e)
			{
				MessageBox.Show(e.Message);
			}
		}

		private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			new MoCoAboutForm().ShowDialog();
		}

		private void helpToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			try
			{
				MessageBox.Show("TODO", "Please create a help file");
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// SetCheckSpeed saves the unit and sets WUnit. UpdateUnits then runs last, after the new
		/// unit is in place.
		/// </summary>
		private void msToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SetCheckSpeed(WindUnit.Ms);
			WUnit = WindUnit.Ms;
			if (_screen != null) _screen.UpdateUnits();
		}

		private void kmhToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SetCheckSpeed(WindUnit.KmH);
			WUnit = WindUnit.KmH;
			if (_screen != null) _screen.UpdateUnits();
		}

		private void mphToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SetCheckSpeed(WindUnit.Mph);
			WUnit = WindUnit.Mph;
			if (_screen != null) _screen.UpdateUnits();
		}

		/// <summary>
		/// Same order as the wind handlers: check and save the temperature unit, then refresh the
		/// current screen if there is one.
		/// </summary>
		private void celciusToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SetCheckTemp(TempUnit.Cel);
			Unit = TempUnit.Cel;
			if (_screen != null) _screen.UpdateUnits();
		}

		private void fahrenheitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SetCheckTemp(TempUnit.Far);
			Unit = TempUnit.Far;
			if (_screen != null) _screen.UpdateUnits();
		}

		/// <summary>
		/// Same order for length: the unit is saved and stored before the current screen refreshes.
		/// </summary>
		private void mmToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SetCheckLength(LengthUnit.Mm);
			LUnit = LengthUnit.Mm;
			if (_screen != null) _screen.UpdateUnits();
		}

		private void inchToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SetCheckLength(LengthUnit.Inch);
			LUnit = LengthUnit.Inch;
			if (_screen != null) _screen.UpdateUnits();
		}

		/// <summary>
		/// Re-running ActivatePlugin replays the host's actions, so DescribeLonMarkObject rebuilds
		/// the form under the culture just set.
		/// </summary>
		private void englishToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SetLangCulture(Language.English);
			ActivatePlugin();
		}

		private void germanToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SetLangCulture(Language.German);
			ActivatePlugin();
		}

		/// <summary>
		/// Passes French to SetLangCulture, which changes neither the culture nor the stored
		/// language for that value. ActivatePlugin then rebuilds the form in the current language.
		/// </summary>
		private void frenchToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SetLangCulture(Language.French);
			ActivatePlugin();
		}
		#endregion
	}
}
