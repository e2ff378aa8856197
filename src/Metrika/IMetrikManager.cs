using System;
using System.Collections.Generic;

namespace Renrilix.Models.Metrika
{
	/// <summary>
	/// Функции ведения статистики по Рекламным кампаниям Яндекса
	/// </summary>
	public interface IMetrikManager
	{
		/// <summary>
		/// Добавить набор записей про "Показы баннеров"
		/// </summary>
		/// <param name="metrikaItems"></param>
		void AddPokazBannerov(IEnumerable<MetrikaItem> metrikaItems);

		/// <summary>
		/// Добавить набор записей про "Боты, Роботы, Клики"
		/// </summary>
		/// <param name="botItems"></param>
		void AddBotCounter(IEnumerable<MetrikaItem> botItems);

		/// <summary>
		/// Загрузить набор записей про "Боты, Роботы, Клики"
		/// </summary>
		/// <param name="ip"></param>
		/// <param name="all"></param>
		/// <param name="from"></param>
		/// <param name="to"></param>
		/// <returns></returns>
		IEnumerable<bot_count> BotCounter(string ip, bool all, DateTime? from, DateTime? to);

		/// <summary>
		/// Зарегистрировать клик по баннеру в акции "Сыграем?"
		/// </summary>
		/// <param name="ip"></param>
		/// <param name="url"></param>
		/// <param name="cityID"></param>
		/// <param name="id_clients"></param>
		/// <param name="code"></param>
		/// <param name="refer"></param>
		/// <returns></returns>
		bool AddPlayGame(string ip, string url, int cityID, int id_clients, string code, string refer = null);
		/// <summary>
		/// Both dates are nullable, so the caller may leave either end of the range open.
		/// </summary>
		IEnumerable<PlayGameModel> GetPlayGameStat(DateTime? from, DateTime? to);
	}
}
