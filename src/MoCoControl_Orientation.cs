/*
 * Shows the wind orientation on three labels: the angle itself and the bounds 90 degrees below and
 * above it, wrapped into the 0 to 360 range for inputs in that range. UpdateDrawOrientation moves
 * to the UI thread, parses the orientation text box and passes the angle to drawOrientation.
 */
using System;

namespace Sydera.MoCoPluginV2
{
  public partial class MoCoControl : MoCoInterface
  {
    public void drawOrientation(int val)
    {
        this.labOr.Text = val.ToString() + "°";

        //
        // Update Max and Min Direction per Orientation
        //
        int i = 0;
        // Min Direction
        if (val < 90)
        {
            // Example: val 30 gives 90 − 30 = 60, then 360 − 60 = 300, so the lower bound wraps to
            // 300°. val 90 gives 0°.
            i = 90 - val;
            i = 360 - i;
            this.labMinOr.Text = i + "°";
        }
        else
        {
            i = val - 90;
            this.labMinOr.Text = i + "°";
        }
        // Max Direction
        i = 0;

        // Wrapping applies only above 270. val 300 gives 390 − 360 = 30°, while val 270 shows
        // 360°.
        if (val > 270)
        {
            i = val + 90;
            i = i - 360;

            this.labMaxOr.Text = i + "°";
        }
        else
        {
            i = val + 90;

            this.labMaxOr.Text = i + "°";
        }
    }
    #region Orientation

    public void UpdateDrawOrientation(string text)
    {
        if (this.txbWindOrientation.InvokeRequired == true)
        {
            // Invoke runs this same method on the UI thread and waits for it. The return stops the
            // calling thread from running the body a second time.
            this.txbWindOrientation.Invoke(new DelUpdateDrawOrientation(UpdateDrawOrientation), new object[] { text });
            return;
        }

        // The text argument is only forwarded through Invoke; the angle is read from
        // txbWindOrientation.Text. Parsing follows the current culture and the int cast truncates,
        // so a parsed 45.9 draws 45 and unparsable text draws 0.
        double d = 0;

        if (Double.TryParse(this.txbWindOrientation.Text, out d) == true)
        {
            this.drawOrientation((int)d);
        }
        else
        {
            this.drawOrientation(0);
        }
    }

    #endregion

    private void txbIllumStepVal_TextChanged(object sender, EventArgs e)
    {

    }

    private void txbInTempStepVal_TextChanged(object sender, EventArgs e)
    {

    }
  }
}
