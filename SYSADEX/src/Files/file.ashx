<%@ WebHandler Language="C#" CodeBehind="file.ashx.cs" Class="SYSADEX.Files.file" %>
