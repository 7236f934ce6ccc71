/*
 * Maps a list of type Guids to a list of related names.
 */
using System;
using System.Collections.Generic;

namespace Valvovo.ArchivingUI.Provider
{
    public interface ITypesRelatedNamesProvider
    {
        List<string> GetTypesRelatedNames(List<Guid> typesGuids);
    }
}
