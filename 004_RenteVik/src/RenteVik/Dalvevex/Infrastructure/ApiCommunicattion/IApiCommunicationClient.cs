/*
 * Declares one asynchronous call that resolves to a Version for each VersionType key.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using RenteVik.Dalvevex.Domain.Entities;

namespace RenteVik.Dalvevex.Infrastructure.ApiCommunicattion;
public interface IApiCommunicationClient
{
    Task<Dictionary<VersionType, Version>> GetSoftwareVersions();
}
