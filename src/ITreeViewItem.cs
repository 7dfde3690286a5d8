/*
 * Node of a prerequisite tree, with achieved state and a progress check; declared outside ModCore.
 */
using System.Collections.Generic;

public interface ITreeViewItem
{
    bool Achieved { get; set; }
    List<ITreeViewItem> GetPrerequisites();
    bool IsPossibleToProgress();
}
