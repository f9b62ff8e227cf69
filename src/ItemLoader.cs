/*
 * Queues each fabric's icon and image URLs and downloads them one at a time in a single coroutine
 * run on Core.call. A file that already exists, or a URL with no local path, is skipped, and a
 * failed download writes nothing.
 */
using UnityEngine;
using System.Collections;
using System.IO;

/// <summary>
/// 逐个下载面料的图标与图片到本地，已存在的跳过
/// </summary>
[AddComponentMenu("Unity_Pro/scripts/net/ItemLoader")]
public class ItemLoader
{
	private Core _core = Core.getInstance();
	//待下载的地址
	private Queue urls = new Queue();
	private bool loading = false;

	public void addItem(MaterialVO vo)
	{
		urls.Enqueue(vo.icon);
		urls.Enqueue(vo.material);
		if(!loading)
		{
			// The flag keeps a single coroutine running; items added during a download join the
			// same queue and are drained by it.
			loading = true;
			_core.call.StartCoroutine(load());
		}
	}

	private IEnumerator load()
	{
		while(urls.Count > 0)
		{
			string url = (string)urls.Dequeue();
			string path = _core.dataManager.getLocalURL(url, ".jpg");
			if(path != null && !File.Exists(path))
			{
				WWW www = new WWW(url);
				yield return www;
				if(www.error == null && www.isDone)
				{
					File.WriteAllBytes(path, www.bytes);
				}
			}
		}
		loading = false;
	}
}
