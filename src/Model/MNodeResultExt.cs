/*
 * Extends the node result with a rename-state flag that raises PropertyChanged whenever the flag
 * changes, for listeners such as data bindings.
 */
using System.ComponentModel;
using VeldeVo.CloudCommon.Model;

namespace VeldeVo.CloudClient.Model
{
    public class MNodeResultExt : MNodeResult, INotifyPropertyChanged
    {
        private bool isRenameStatus;

        public event PropertyChangedEventHandler PropertyChanged;

        public bool IsRenameStatus
        {
            get => isRenameStatus;
            set
            {
                // Equal assignments return early, so no event fires for them.
                if (isRenameStatus == value)
                    return;
                isRenameStatus = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsRenameStatus)));
            }
        }
    }
}
