/*
 * Contract for types that expose their current version as a System.Version.
 */
using System;

namespace IDJet
{
    public interface ICurrentVersion
    {
        Version CurrentVersion { get; }
    }
}
