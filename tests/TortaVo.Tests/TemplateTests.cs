using System.Linq;
using TXTextControl;
using Xunit;

namespace TortaVo.Tests
{
    [Collection("Core")]
    public class TemplateTests
    {
        [Fact]
        public void ProjectOutput_TemplateFillsTitleAndAuthorInHeaderFooter()
        {
            RibbonHost.RunMainView(f => f.DialogResult = System.Windows.Forms.DialogResult.Cancel, main =>
            {
                main.btnStartProjectNew.RaiseClick();
                ExerciseEditorHost.TypeProperty(main.spgProject, MyVars.CurrentProject, "Title", "Bruchrechnen");
                ExerciseEditorHost.TypeProperty(main.spgProject, MyVars.CurrentProject, "Author", "M. Muster");
                main.btnTemplateDefault16.RaiseClick();

                TextControl output = main.ProjectContext.Editors.GetEditor(MyVars.eEditorType.Exercise);
                string field(HeaderFooterType type, string name) => output.HeadersAndFooters.GetItem(type).ApplicationFields
                    .Cast<ApplicationField>().Single(f => f.Parameters[0] == name).Text;
                Assert.Equal("Bruchrechnen", field(HeaderFooterType.Header, "Title"));
                Assert.Equal("M. Muster", field(HeaderFooterType.Footer, "Author"));
            }, () => { });
        }
    }
}
