// Stand-in for the client's SOAP decompression filter (WebServiceZipFilter.UnZipFilter), which
// unzipped the service's compressed responses in the WSE input pipeline. The service stand-in
// (WinRD.WebService.ServiceWse) answers in process, so nothing is compressed and this filter
// has no work: it only lets WSLayer add it to the proxy's pipeline as before.

namespace WebServiceZipFilter
{
	/// <summary>
	/// 解压输入消息的过滤器 (进程内无事可做)
	/// </summary>
	public class UnZipFilter
	{
	}
}
