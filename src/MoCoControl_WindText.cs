/*
 * Sets the unit in the two wind threshold labels and the monitor wind speed label to m/s, km/h or
 * mph. The texts are in German when the current UI culture is de-DE and in English otherwise.
 */
using System.Windows.Forms;
using Echelon.LNS.Interop;

namespace Sydera.MoCoPluginV2
{
  public partial class MoCoControl : MoCoInterface
  {
    public void SetWindText(WindUnit wUnit)
    {
      // The match is on the exact culture name, so other German cultures, such as de-AT or the
      // neutral de, get the English texts.
      if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "de-DE")
      {
        switch (wUnit)
        {
          // Both threshold labels always receive the same text; only the monitor label has
          // different wording.
          case WindUnit.Ms:
            this.labWindSpeedThreshold.Text = "Schwellwert[m/s]";
            this.labWindThreshold.Text = "Schwellwert[m/s]";
            this.labMonWindspeed.Text = "Windgeschwindigkeit[m/s]";
            break;

          case WindUnit.KmH:
            this.labWindSpeedThreshold.Text = "Schwellwert[km/h]";
            this.labWindThreshold.Text = "Schwellwert[km/h]";
            this.labMonWindspeed.Text = "Windgeschwindigkeit[km/h]";
            break;

          case WindUnit.Mph:
            this.labWindSpeedThreshold.Text = "Schwellwert[mph]";
            this.labWindThreshold.Text = "Schwellwert[mph]";
            this.labMonWindspeed.Text = "Windgeschwindigkeit[mph]";
            break;

          // A WindUnit value other than the three handled ones leaves all three labels unchanged.
          default:
            break;
        }
      }
      else
      {
        switch (wUnit)
        {
          case WindUnit.Ms:
            this.labWindSpeedThreshold.Text = "Threshold[m/s]";
            this.labWindThreshold.Text = "Threshold[m/s]";
            this.labMonWindspeed.Text = "Windspeed[m/s]";
            break;

          case WindUnit.KmH:
            this.labWindSpeedThreshold.Text = "Threshold[km/h]";
            this.labWindThreshold.Text = "Threshold[km/h]";
            this.labMonWindspeed.Text = "Windspeed[km/h]";
            break;

          case WindUnit.Mph:
            this.labWindSpeedThreshold.Text = "Threshold[mph]";
            this.labWindThreshold.Text = "Threshold[mph]";
            this.labMonWindspeed.Text = "Windspeed[mph]";
            break;

          // As in the German branch, an unhandled unit keeps whatever text the labels held before.
          default:
            break;
        }
      }
    }
  }
}
