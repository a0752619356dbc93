/*
 * Keeps a force-alignment setting in step between model and view: the constructor subscribes so
 * the model's Initialize event copies the model value into the view, and the view's
 * selection-change event copies the view value back into the model.
 */
using AlraLio.Utility;

namespace PressToolOptionsEditor.ColorBarAlignment
{
    public class ColorBarAlignmentPresenter
    {
        private readonly IColorBarAlignmentModel m_model;
        private readonly IColorBarAlignmentView m_view;

        public ColorBarAlignmentPresenter(IColorBarAlignmentModel model, IColorBarAlignmentView view)
        {
            m_model = model;
            m_view = view;
            m_model.Initialize += new GenericEventHandler(UpdateView);
            m_view.AlignmentSelectionChanged += new GenericEventHandler(SetSelectionInModel);
        }

        private void SetSelectionInModel()
        {
            m_model.ForceAlignmentSetting = m_view.ForceAlignmentSetting;
        }

        private void UpdateView()
        {
            m_view.ForceAlignmentSetting = m_model.ForceAlignmentSetting;
        }
    }
}
