/*
 * Holds the test page's list of items and its current selection, raising change notifications so
 * bound views refresh when either is replaced.
 */
using FreshMvvm;
using System.Collections.ObjectModel;

namespace SfComboOnTabView.PageModels
{
    public class TestPageModel : FreshBasePageModel
    {
        ObservableCollection<CustomObject> _ObjectsList;

        public ObservableCollection<CustomObject> ObjectsList
        {
            get { return _ObjectsList; }
            set
            {
                // Setting an equal value raises no notification; CustomObject does not override
                // equality, so this compares references.
                if (_ObjectsList != value)
                {
                    _ObjectsList = value;
                    RaisePropertyChanged("ObjectsList");
                }
            }
        }

        CustomObject _SelectedObject;

        public CustomObject SelectedObject
        {
            get { return _SelectedObject; }
            set
            {
                if (_SelectedObject != value)
                {
                    _SelectedObject = value;
                    RaisePropertyChanged("SelectedObject");
                }
            }
        }

        public TestPageModel()
        {
            // Filled through the field rather than the property, so construction raises no
            // notification; the list starts with three items with ids 1 to 3.
            _ObjectsList = new ObservableCollection<CustomObject>();
            _ObjectsList.Add(new CustomObject { Id = 1, Description = "Object Type 1" });
            _ObjectsList.Add(new CustomObject { Id = 2, Description = "Object Type 2" });
            _ObjectsList.Add(new CustomObject { Id = 3, Description = "Object Type 3" });
        }
    }
}
