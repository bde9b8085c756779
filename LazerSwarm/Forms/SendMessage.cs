/*
 * A dialog that sends tags, special attacks, text messages and repeating zone beacons through a
 * LazerTag.Protocol. Tag and text sends go to the protocol directly from their buttons. Beacons
 * are driven by a 10 ms timer that calls CheckSend on a ZoneBeacon while the On/Off toggle is on.
 * The zone type and team radio buttons write their choice into that ZoneBeacon as they change. The
 * parameterless constructor only builds and presets the controls, and the protocol constructor
 * adds the protocol, beacon and timer.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Elnelia.Logging;
using LazerTagHostLibrary;

using ZoneType = LazerSwarm.LazerTag.ZoneType;


namespace LazerSwarm.Forms
{
  public partial class SendMessage : Form
  {
    private readonly LazerTag.Protocol _protocol;
    private readonly ZoneBeacon _zoneBeacon;
    /// <summary>
    /// Polls _zoneBeacon. It is created, but not started, only in the protocol constructor, so it
    /// is null after the parameterless one alone.
    /// </summary>
    private readonly Timer      _updateTimer;
    
    /// <summary>
    /// This is the designer/default constructor.
    /// </summary>
    public SendMessage()
    {
      InitializeComponent();
      
      PopulateTagPlayerComboBox();
      
      // Setting these fires their CheckedChanged handlers. _zoneBeacon is still null here, so they
      // only change visibility and the strength range (1 to 4 for a standard tag).
      standardRadioButton     .Checked = true;
      supplyZoneRadioButton   .Checked = true;
      neutralRadioButton      .Checked = true;
    }
    
    #region Public Constructors
    public SendMessage(LazerTag.Protocol protocol) : this()
    {
      _protocol        = protocol;
      _zoneBeacon      = new ZoneBeacon(_protocol);
    
      // The handlers returned early while this() ran, so they are replayed now that _zoneBeacon
      // exists. This copies the preset Supply and Neutral choices into the beacon.
      zoneTypeRadioButton_CheckedChanged(this, new EventArgs());
      teamRadioButton_CheckedChanged(this, new EventArgs());
      
      _updateTimer     = new Timer {Interval = 10};
      _updateTimer.Tick += UpdateTimerTick;
    }
    #endregion

    #region Form Event Handling
    private void SendMessage_FormClosing(object sender, FormClosingEventArgs e)
    {
      // Closing is cancelled only when beacons are on and the user answers anything but Yes. With
      // beacons off, the form closes without asking.
      e.Cancel = sendBeaconsCheckBox.Checked &&
        MessageBox.Show(this, "Closing this dialog will stop sending zone beacons.\n\nAre you sure you want to close it?",
          Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes;
    }
    
    private void SendMessage_FormClosed(object sender, FormClosedEventArgs e)
    {
      // Stopping the timer first means no later tick reaches CheckSend.
      _updateTimer.Stop();
      _zoneBeacon.Stop();
    }
    #endregion
    
    #region Button Event Handling
    private void closeButton_Click(object sender, EventArgs e)
    {
      Close();
    }
    
    private void sendTagButton_Click(object sender, EventArgs e)
    {
      // PlayerComboBox
      
      int comboBoxIndex = playerComboBox.SelectedIndex;
      
      // The combo holds 32 entries, so a valid index is 0 to 31. -1 means nothing is selected. The
      // index is used directly as the player ID.
      if (comboBoxIndex < 0 || comboBoxIndex > 31)
      {
        Log.Add(Severity.Error, string.Format("Invalid player ID, {0}, from playerComboBox.SelectedIndex in SendMessage.sendTagButton_Click().", comboBoxIndex));
        return;
      }
      
      LazerTag.PlayerID playerID = LazerTag.PlayerID.FromID(comboBoxIndex);
      
      // A standard tag sends the strength as its tag count. A special attack also carries the
      // one-byte game ID and the flag bits.
      if (standardRadioButton.Checked)
      {
        _protocol.Send(new LazerTag.SignatureData.TagData
        {
          PlayerID  = playerID,
          
          TagCount  = (int)strengthNumericUpDown.Value
        });
      }
      else
      {
        _protocol.Send(new LazerTag.PacketData.SpecialAttackData
        {
          GameID    = gameIDHexTextBox.Value,
          PlayerID  = playerID,
          Flags     = bitFlagEditor.Value,
          Strength  = (int)strengthNumericUpDown.Value
        });
      }
    }
    #endregion
    
    #region Controls related to tags
    private void PopulateTagPlayerComboBox()
    {
      // Set up PlayerComboBox
      
      playerComboBox.Items.Clear();
      
      // Each item's position equals the ID that sendTagButton_Click passes to PlayerID.FromID. IDs
      // 0 to 7 get fixed names. From 8 on, the text pairs the solo and team forms of the same ID,
      // each formatted with "L".
      for (int i = 0; i < 32; ++i)
      {
        string itemText = string.Empty;
        
        switch (i)
        {
          case 0:  itemText = "Grab & Go – Solo";   break;
          case 1:  itemText = "Grab & Go – Team 1"; break;
          case 2:  itemText = "Grab & Go – Team 2"; break;
          case 3:  itemText = "Grab & Go – Team 3"; break;
          
          case 4:  itemText = "Hostile Zone – Neutral"; break;
          case 5:  itemText = "Hostile Zone – Team 1";  break;
          case 6:  itemText = "Hostile Zone – Team 2";  break;
          case 7:  itemText = "Hostile Zone – Team 3";  break;

          default:
            LazerTag.SoloPlayerID playerSolo = LazerTag.SoloPlayerID.FromID(i);
            LazerTag.TeamPlayerID playerTeam = LazerTag.TeamPlayerID.FromID(i);
            
            itemText = string.Format("{0:L} – {1:L}", playerSolo, playerTeam);
            break;
        }
      
        playerComboBox.Items.Add(itemText);
      }
      
      // Preselecting the first entry keeps sendTagButton_Click from seeing index -1.
      playerComboBox.SelectedIndex = 0;
    }
    
    private void tagTypeRadioButton_CheckedChanged(object sender, EventArgs e)
    {
      bool special = specialRadioButton.Checked;
      
      // Show the Special Attack properties if the tag type is special
      gameIDLabel                   .Visible  = special;
      gameIDHexTextBox              .Visible  = special;

      flagsLabel                    .Visible  = special;
      bitFlagEditor                 .Visible  = special;
      
      if (special == false)
      {
        // Standard tags allow a strength of 1 to 4, and special attacks allow 0 to 255. Both reset
        // the value to 1, which lies inside either range.
        strengthNumericUpDown.Value = 1;
        strengthNumericUpDown.Minimum = 1;
        strengthNumericUpDown.Maximum = 4;
        return;
      }
      
      strengthNumericUpDown.Value   = 1;
      strengthNumericUpDown.Minimum = 0;
      strengthNumericUpDown.Maximum = 255;
    }
    
    private void gameIDHexTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      // The game ID must fit in a byte. For example, 0x100 cancels validation and keeps focus in
      // the box until a value of 0xFF or less is entered.
      if (gameIDHexTextBox.Value > 0xFF)
      {
        e.Cancel = true;
      }
    }
    #endregion
    
    #region Controls for text messages
    private void sendTextMessageButton_Click(object sender, EventArgs e)
    {
      if (string.IsNullOrWhiteSpace(textMessageTextBox.Text))
      {
        return;
      }
      
      // With the parameterless constructor, _protocol is null and nothing is sent.
      _protocol?.Send(new LazerTag.PacketData.TextMessageData(textMessageTextBox.Text));
    }
    
    private void textMessageTextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      // Allow control characters like Enter, Tab, and Backspace
      if (char.IsControl(e.KeyChar))
      {
        return;
      }
      
      // A typed character is rejected by setting Handled, unless it is a control character or
      // LazerTagString.IsValid accepts it. Casing is already forced to upper by the text box.
      if (LazerTag.LazerTagString.IsValid(e.KeyChar.ToString(System.Globalization.CultureInfo.CurrentCulture)))
      {
        return;
      }
      
      e.Handled = true;
    }
    
    private void textMessageTextBox_TextChanged(object sender, EventArgs e)
    {
      // Sanitize also covers pasted text, which never passes through KeyPress.
      textMessageTextBox.Text = LazerTag.LazerTagString.Sanitize(textMessageTextBox.Text);
    }
    #endregion
    
    #region Controls related to zone beacons
    private void sendBeaconsCheckBox_CheckedChanged(object sender, EventArgs e)
    {
      // The check box is drawn as a toggle button, and its caption mirrors its state.
      sendBeaconsCheckBox.Text = sendBeaconsCheckBox.Checked ? "On" : "Off";
      
      // If the update timer and zone beacon haven't been initialized yet, there's nothing else to do.
      if (_updateTimer == null || _zoneBeacon == null)
      {
        return;
      }
      
      if (sendBeaconsCheckBox.Checked)
      {
        // The timer supplies the CheckSend calls, and the beacon decides when to transmit.
        _updateTimer.Start();
        _zoneBeacon.Start();
        return;
      }
      
      _updateTimer.Stop();
      _zoneBeacon.Stop();
    }
    
    private void UpdateTimerTick(object sender, EventArgs e)
    {
      _zoneBeacon.CheckSend();
    }
    #endregion
    
    #region Events related to whichever controls set the type of ZoneBeacon to send
    private void zoneTypeRadioButton_CheckedChanged(object sender, EventArgs e)
    {
      // Show the team stuff for supply zone
      teamLabel.Visible           = supplyZoneRadioButton.Checked;
      teamPanel.Visible           = supplyZoneRadioButton.Checked;

      // If the zone beacon hasn't been initialized yet, there's nothing else to do.  This should only have been null during startup anyway...
      if (_zoneBeacon == null)
      {
        return;
      }
      
      // The team row is shown only for supply zones. The chosen team number is kept in the beacon
      // even while the row is hidden.
      _zoneBeacon.ZoneType = contestedZoneRadioButton.Checked ? ZoneType.Contested : ZoneType.Supply;
    }
    
    private void teamRadioButton_CheckedChanged(object sender, EventArgs e)
    {
      // If the zone beacon hasn't been initialized yet, there's nothing else to do.  This should only have been null during startup anyway...
      if (_zoneBeacon == null)
      {
        return;
      }
      
      // Neutral through Team 3 map to team numbers 0 to 3. If no button is checked, TeamNumber
      // keeps its previous value.
      if (neutralRadioButton  .Checked)
      {
        _zoneBeacon.TeamNumber  = 0;
        return;
      }
      
      if (teamOneRadioButton  .Checked)
      {
        _zoneBeacon.TeamNumber  = 1;
        return;
      }
      
      if (teamTwoRadioButton  .Checked)
      {
        _zoneBeacon.TeamNumber  = 2;
        return;
      }
      
      if (teamThreeRadioButton.Checked)
      {
        _zoneBeacon.TeamNumber  = 3;
      }
    }
    #endregion
  }
}
