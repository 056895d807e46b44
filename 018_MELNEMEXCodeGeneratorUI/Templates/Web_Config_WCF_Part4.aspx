<?xml version="1.0" encoding="utf-8"?>
<configuration>
  <appSettings>
    <add key="RootNameSpace" value="${settings}" />
  </appSettings>
</configuration>
