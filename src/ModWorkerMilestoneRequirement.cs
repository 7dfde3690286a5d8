/*
 * Worker milestone requirement holding just a count set in the editor; HasAllRequirements and
 * GetProgress throw NotSupportedException.
 */
using System;
using UnityEngine;

namespace ModCore
{
    public class ModWorkerMilestoneRequirement : IWorkerMilestoneRequirement
    {
        public bool HasAllRequirements()
        {
            throw new System.NotSupportedException();
        }
        public (int, int) GetProgress()
        {
            throw new System.NotSupportedException();
        }
        [field: SerializeField]
        public int Count { get; set; }
    }
}
