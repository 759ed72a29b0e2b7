/*
 * Shows dialog help through the Visual Studio Help2 object. The constructor gets Help2 from the
 * DTE automation object and points it at a fixed collection and filter. displayHelpTopic maps a
 * dialog's help id and then asks for the matching F1 topic. getInstance creates one shared
 * instance on first use and returns it afterwards.
 */
namespace VSDebugExtension
{
  namespace Dialogs
  {

    class DialogHelpProvider
    {

      // Constants
      private const string _collectionNamespace = "ms-help://intel.essdocs.en/intel.debuggerdocs.en";
      private const string _collectionFilter = "Intel";

      // Construction
      public DialogHelpProvider()
      {
        // Gets the DTE service from the global service provider. If it is absent or is not a DTE2,
        // applicationObject is null and the next line throws.
        EnvDTE80.DTE2 applicationObject = Microsoft.VisualStudio.Shell.Package.GetGlobalService(
          typeof( EnvDTE.DTE ) ) as EnvDTE80.DTE2;

        _help2 = (Microsoft.VisualStudio.VSHelp80.Help2)applicationObject.GetObject( "Help2" );
        _help2.SetCollection( _collectionNamespace, _collectionFilter );
      }

      // methods
      public void displayHelpTopic( string helpId )
      {
        // DisplayTopicFromF1Keyword can take involved key words as such: "Value1,Value2,Value3"
        if( null != _help2 )
        {
          // The mapped id replaces the given one, so the keyword passed on is the mapping table's
          // entry.
          helpId = Constants.HelpMappings.getMappedHelpId( helpId );
          _help2.DisplayTopicFromF1Keyword( helpId );
        }
      }

      // Forces MSDN VS actually display help contents
      public void displayHelpContents()
      {
        if( null != _help2 )
        {
          _help2.Contents();
        }
      }

      // return singleton instance of the class
      public static DialogHelpProvider getInstance()
      {
        // The first call runs the constructor, which reaches into the DTE. Later calls return the
        // stored instance.
        if( null == _dialogHelpProvider )
        {
          _dialogHelpProvider = new DialogHelpProvider();
        }
        return _dialogHelpProvider;
      }

      // Data members
      Microsoft.VisualStudio.VSHelp80.Help2 _help2 = null;
      static DialogHelpProvider _dialogHelpProvider = null;

    }

  }
}
