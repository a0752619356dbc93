/*
 * Database name and location: setters show the stored values, and events report edits as strings.
 */
using AlraLio.UI.Scalable;

namespace PressToolOptionsEditor
{
   public interface IDataBaseConnectionPanel : IScalable
   {
      void SetDatabaseName( string databaseName );
      void SetDatabaseLocation( string databaseLocation );
      event StringChangeHandler DatabaseNameChange;
      event StringChangeHandler DatabaseLocationChange;  
   }
}
