using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.Multithread.Common;
using CampaignEditor.Multithread.Task;
using Dapper;
using McMaster.Extensions.CommandLineUtils;
using Microsoft.CSharp.RuntimeBinder;
using System;
using System.Dynamic;
using System.Runtime.CompilerServices;

namespace CampaignEditor.Multithread.Database
{
	public partial class UploadDatabaseSync : IDisposable
	{
	}
}
