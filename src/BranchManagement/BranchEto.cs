/*
 * Serializable data object carrying a branch's Guid and an optional name.
 */
using System;
using JetBrains.Annotations;

namespace Ixtetor.Vcp.BranchManagement;

[Serializable]
public class BranchEto
{
    public Guid Id { get; set; }

    [CanBeNull] public string Name { get; set; }
}
