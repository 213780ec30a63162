/*
 * Input for building mappers: the mapping configuration file path, company information,
 * environment, a temp folder, and a matrix of mapper types by input and output code.
 */
using System.Collections.Generic;
using FensaLor.ValsaTra.Configuration;

namespace FensaLor.ValsaTra
{
	public class CDMapperRequest
	{
		public string LovMappingConfigurationFullFilePath { get; set; }
		public IEnumerable<CDCompanyInformation> CompanyInformationSet { get; set; }
		public CDEnvironmentEnum EnvironmentEnum { get; set; }
		public string TempFolderPath { get; set; }

		public IEnumerable<CDMapperTypeMatrixItem> MapperTypeMatrix { get; set; }
	}
}
