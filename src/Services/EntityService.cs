/*
 * Wraps the REST entity endpoints on settings.norsarixHost: each method formats a URL, sends it
 * through WebRequestService.DoWebRequest with the caller's authData, and then either parses the
 * response as a number or converts it to WebData with ConvertStruct.ToObject. The list methods
 * first get a total from GetEntityCount, replace authData with the result of
 * AuthorizationService.Authorization, and then page through Query or QueryTree by limit and offset
 * until the offset reaches that total.
 */
using System;
using System.Collections.Generic;
using System.Web;
using BririRio.Models;

namespace BririRio.Services
{
	public static class EntityService
	{
		public static long InsertEntity(Settings settings, ResponseAuth authData, string typeUid, WebData data)
		{
			// The host is joined directly before "API/", so norsarixHost needs a trailing slash;
			// typeUid goes into the path without URL encoding.
			var url = String.Format("{0}API/REST/Entity/Insert/{1}", settings.norsarixHost, typeUid);

			var webResponse = WebRequestService.DoWebRequest(settings, authData, url, "POST", data);

			long entityId = 0;
			// The TryParse result is not checked, so a response that is not a plain integer
			// returns 0.
			long.TryParse(webResponse, out entityId);

			return entityId;
		}

		public static long UpdateEntity(Settings settings, ResponseAuth authData, string typeUid, string entityId, WebData data)
		{
			var url = String.Format("{0}API/REST/Entity/Update/{1}/{2}", settings.norsarixHost, typeUid, entityId);

			var webResponse = WebRequestService.DoWebRequest(settings, authData, url, "POST", data);

			long entityIdOut = 0;
			// As in InsertEntity, a non-numeric response gives 0.
			long.TryParse(webResponse, out entityIdOut);

			return entityIdOut;
		}

		public static WebData LoadEntity(Settings settings, ResponseAuth authData, string typeUid, string entityId)
		{
			var url = String.Format("{0}API/REST/Entity/Load?type={1}&id={2}", settings.norsarixHost, typeUid, entityId);

			var webResponse = WebRequestService.DoWebRequest(settings, authData, url, "GET");

			return (WebData)ConvertStruct.ToObject(webResponse, typeof(WebData));
		}

		public static WebData LoadEntityTree(Settings settings, ResponseAuth authData, string typeUid, string entityId, string entityTree)
		{
			// Only entityTree is URL-encoded, because it is a select expression placed in the
			// query string.
			var url = String.Format("{0}API/REST/Entity/LoadTree?type={1}&id={2}&select={3}", settings.norsarixHost, typeUid, entityId, HttpUtility.UrlEncode(entityTree));

			var webResponse = WebRequestService.DoWebRequest(settings, authData, url, "GET");

			return (WebData)ConvertStruct.ToObject(webResponse, typeof(WebData));
		}

		public static long GetEntityCount(Settings settings, ResponseAuth authData, string typeUid, string filter)
		{
			// These parameters are sent empty, so only typeUid and filter limit the count.
			var eqlQuery = "";
			var filterProviderUid = "";
			var filterProviderData = "";
			var url = String.Format("{0}API/REST/Entity/Count?type={1}&eqlQuery={2}&filterProviderUid={3}&filterProviderData={4}&filter={5}",
				settings.norsarixHost, typeUid, eqlQuery, filterProviderUid, filterProviderData, HttpUtility.UrlEncode(filter));

			var webResponse = WebRequestService.DoWebRequest(settings, authData, url, "GET");

			long webResponseOut = 0;
			long.TryParse(webResponse, out webResponseOut);

			return webResponseOut;
		}

		public static WebData[] LoadEntityList(Settings settings, ResponseAuth authData, string typeUid, string filter, string sort, long limit, string eqlQuery)
		{
			// The total comes from the filter alone and uses the authData passed in; the page
			// requests below also pass eqlQuery and use the refreshed authData.
			long total = GetEntityCount(settings, authData, typeUid, filter);
			authData = AuthorizationService.Authorization(settings, authData);

			long count = 0;
			List<WebData> result = new List<WebData>();

			// For example, total 250 and limit 100 give offsets 0, 100 and 200, which is three
			// requests. limit must be positive or the offset never moves forward.
			while (count < total)
			{
				var filterProviderUid = "";
				var filterProviderData = "";
				var url = String.Format("{0}API/REST/Entity/Query?type={1}&q={2}&limit={3}&offset={4}&sort={5}&filterProviderUid={6}&filterProviderData={7}&filter={8}",
					settings.norsarixHost, typeUid, HttpUtility.UrlEncode(eqlQuery), limit, count, HttpUtility.UrlEncode(sort), filterProviderUid, filterProviderData, HttpUtility.UrlEncode(filter));

				var webResponse = WebRequestService.DoWebRequest(settings, authData, url, "GET");

				var webData = (WebData[])ConvertStruct.ToObject(webResponse, typeof(WebData[]));
				result.AddRange(webData);

				// The offset moves by the requested limit, not by the number of rows returned.
				count += limit;
			}

			return result.ToArray();
		}

		public static WebData[] LoadEntityListTree(Settings settings, ResponseAuth authData, string typeUid, string filter, string sort, long limit, string eqlQuery, string entityTree)
		{
			// Pages the same way as LoadEntityList, but calls QueryTree with entityTree as the
			// encoded select.
			long total = GetEntityCount(settings, authData, typeUid, filter);
			authData = AuthorizationService.Authorization(settings, authData);

			long count = 0;
			List<WebData> result = new List<WebData>();

			while (count < total)
			{
				var filterProviderUid = "";
				var filterProviderData = "";
				var url = String.Format("{0}API/REST/Entity/QueryTree?type={1}&q={2}&select={3}&limit={4}&offset={5}&sort={6}&filterProviderUid={7}&filterProviderData={8}&filter={9}",
					settings.norsarixHost, typeUid, HttpUtility.UrlEncode(eqlQuery), HttpUtility.UrlEncode(entityTree), limit, count, HttpUtility.UrlEncode(sort), filterProviderUid, filterProviderData, HttpUtility.UrlEncode(filter));

				var webResponse = WebRequestService.DoWebRequest(settings, authData, url, "GET");

				var webData = (WebData[])ConvertStruct.ToObject(webResponse, typeof(WebData[]));
				result.AddRange(webData);

				count += limit;
			}

			return result.ToArray();
		}
	}
}
