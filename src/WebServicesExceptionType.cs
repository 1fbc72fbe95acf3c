using System;
using System.Web.Services.Protocols;
using System.Net;
using System.Timers;

namespace DormeVan.WinRD
{
	/// <summary>
	/// WebService 오류 & 예외 템플릿
	/// </summary>
	public enum WebServicesExceptionType
	{
        /// <summary>
        /// First server response failure; WebException marks a repeated one, so order distinguishes
        /// first from retry.
        /// </summary>
        WebExceptionFirstUse, // Web 서버의 응답 상태 체크 1st - 
		WebException, // Web 서버의 응답 상태 체크 2nd - 
		SoapException, // 웹서비스 소스 호출
		Exception,// 웹서비스 소스 호출
        /// <summary>
        /// No error occurred.
        /// </summary>
        None,// 오류 없음
	}
}
