/*
 * Links two edit boxes to a database-connection interface. The setters write the database name and
 * location into the boxes. Each box's text-changed event, wired in InitializeComponent, is passed
 * on as a string event.
 */
using AlraLio.UI.Scalable.Control;
using System.Windows.Forms;

namespace PressToolOptionsEditor
{
  public partial class PnlDatabaseConnection:ScalablePanel, IDataBaseConnectionPanel
  {
      public event StringChangeHandler DatabaseNameChange;
      public event StringChangeHandler DatabaseLocationChange;
      
      protected virtual void OnDatabaseNameChange( string databaseName )
      {
          // With no subscribers, raising the event is skipped, so the panel works even when
          // nothing is wired to it.
          if( DatabaseNameChange != null )
          {
              DatabaseNameChange(databaseName);
          }
      }

      protected virtual void OnDatabaseLocationChange(string locationName)
      {
          if (DatabaseLocationChange != null)
          {
              DatabaseLocationChange(locationName);
          }
      }

      #region IDataBaseConnectionPanel Members

      public void SetDatabaseName(string databaseName)
      {
          btnDatabaseName.Text = databaseName;
      }

      public void SetDatabaseLocation(string databaseLocation)
      {
          btnEditLocation.Text = databaseLocation;
      }

      #endregion

      /// <summary>
      /// The handler takes no arguments, so it reads the box's current Text when the event fires.
      /// </summary>
      private void btnEditLocation_eTextChangedEvent()
      {
          OnDatabaseLocationChange(btnEditLocation.Text);
      }

      private void btnDatabaseName_eTextChangedEvent()
      {
          OnDatabaseNameChange(btnDatabaseName.Text);
      }
  }
}
