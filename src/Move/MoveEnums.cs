/*
 * Enumerations for the movement screens: link choices, sort keys, state colours, payment status
 * and period filters. MoveSort, MoveLink, Period and SubMoveLink take their values from
 * declaration order, so reordering them changes stored numbers.
 */
namespace Renrilix.Models.Move
{
	public enum MoveLink
	{
		DvigenieZakazov,
		ModeraziaZakazov,
		Otkazatsya,
		Vydano,
		Nasroika,
	}

	/// <summary>
	/// Implicit values: Code_Asc is 0, date_rep_Desc is 17, invoice1_Asc is 18 and None is 32.
	/// Insert new members before None only.
	/// </summary>
	public enum MoveSort
	{
		Code_Asc,
		OrderNumber_Asc,
		dir_rep2date_Asc,
		part_rep_Asc,
		price_in_Asc,
		sum_in_Asc,
		qty_Asc,
		st_name_Asc,
		date_rep_Asc,
		Code_Desc,
		OrderNumber_Desc,
		dir_rep2date_Desc,
		part_rep_Desc,
		price_in_Desc,
		sum_in_Desc,
		qty_Desc,
		st_name_Desc,
		date_rep_Desc,

		invoice1_Asc,
		invoice1_Desc,
		date_send_to_represent_Asc,
		date_send_to_represent_Desc,
		date_receive_by_represent_Asc,
		date_receive_by_represent_Desc,
		date_issued_by_represent_Asc,
		date_issued_by_represent_DEsc,
		number_nakladnoi_Asc,
		number_nakladnoi_Desc,
		comment_Asc,
		comment_Desc,
		dt_wait_Asc,
		dt_wait_Desc,

		None
	}

	public enum OrderStateColor
	{
		yCCFFCC = 7,
		yFFCCCC = 4,
		yFCC = 9,
		yFAC090 = 13,
		yE4E4E4 = 17,
		yC2D690 = 6,
		yB8CCE4 = 2,
		y95B3D7 = 14,
		yDBE5F1 = 3,
		yCCFFCD = 10,
	}
	// enum с одним типом оплаты
	public enum PaymentStatus
	{
		/// <summary>
		/// Values are 1, 2 and 5, so default(PaymentStatus), which is 0, matches no member.
		/// </summary>
		RegisterdNotPayment = 1,
		Success = 2,
		Rejected = 5,
	}

	// период экрана Активные запросы
	public enum Period
	{
		p1day,
		p1week,
		p1month,
		p3month,
		p6month,
		p1year,
		custom
	}

	public enum SubMoveLink
	{
		Dvigenie,
		Otkaz,
		Otpravleno,
		Nastr,
		DostavkaIzMagazina,
	}

	public enum SubOrderStateColor
	{
		yCCFFCC = 7,
		ycbe59f = 100,
		zb2e59f = 101,
		zCCFFCD = 102,
		yFFCCCC = 4,
		yFCC = 9,
		yFAC090 = 13,
		yd8d8d8 = 26,
		zd8d8d8 = 25,
		xd8d8d8 = 8,
		yDBE5F1 = 3,
		yB8CCE4 = 2,
		yC2D690 = 6,
		zE4E4E4 = 27,
		yE4E4E4 = 17,
		z95B3D7 = 14,
		yCCFFCD = 10,
		/// <summary>
		/// This member shares 100 with ycbe59f, so the two compare equal, and ToString of 100 shows
		/// only one name.
		/// </summary>
		wCCFFCD = 100
	}
}
