-- The GM window's button grid: each item has a button name, whether its commands run at once
-- ("true") or only fill the GM field, and its GM commands.
return {
	gm_command_list = {
		{ btn_name = "Gmlist", auto_execute = "false", gm = { { command = "/wg_cmd gmlist 4" } } },
		{ btn_name = "加等级", auto_execute = "false", gm = { { command = "/wg_gm setrolelevel:300" } } },
		{ btn_name = "设置VIP", auto_execute = "false", gm = { { command = "/wg_gm setvip:12" } } },
		{ btn_name = "充值", auto_execute = "false", gm = { { command = "/wg_gm addchongzhi:9999999999" } } },
		{ btn_name = "清空背包", auto_execute = "false", gm = { { command = "/wg_gm clearbag:" } } },
		{ btn_name = "关闭自动挂机", auto_execute = "true", gm = { { command = "/wg_cmd guaji off" } } },
		{ btn_name = "添加6件神兽装备", auto_execute = "true", gm = {
			{ command = "/wg_gm additem:22544 1 0" }, { command = "/wg_gm additem:22550 1 0" },
			{ command = "/wg_gm additem:22556 1 0" }, { command = "/wg_gm additem:22562 1 0" },
			{ command = "/wg_gm additem:22568 1 0" }, { command = "/wg_gm additem:23626 1 0" },
		} },
	},
}
