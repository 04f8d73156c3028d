namespace TwinCAT.Ads { }
